using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// Settings of the aliens and predators event.
    /// </summary>
    [DataContract]
    public class AvpSettings
    {
    }
}
