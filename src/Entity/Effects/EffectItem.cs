using System.Runtime.Serialization;

namespace Manager.Entity.Effects
{
    /// <summary>
    /// An effect that an activated ability applies.
    /// </summary>
    [DataContract]
    public class EffectItem
    {
    }
}
