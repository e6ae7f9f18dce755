using System.Runtime.Serialization;

namespace Manager.Entity.Effects
{
    /// <summary>
    /// An effect on a user, as battle reports list it.
    /// </summary>
    [DataContract]
    public class LightEffectItem
    {
    }
}
