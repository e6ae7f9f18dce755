using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Raids
{
    /// <summary>
    /// Display data for a global mission.
    /// </summary>
    [DataContract]
    public class GlobalMissionUIData
    {
        /// <summary>
        /// These are int properties. DefaultValue has no effect on DataContractSerializer.
        /// </summary>
        [DataMember(Name = "n"), DefaultValue("")]
        public int ObjectName { get; set; }

        [DataMember(Name = "d"), DefaultValue("")]
        public int ObjectDescription { get; set; }

        [DataMember(Name = "u"), DefaultValue("")]
        public int ObjectPictureUrl { get; set; }
    }
}
