/*
 * Serializable UI text for an object: a name, a description and a picture URL, each a string under
 * a one-letter key.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Raids
{
    [DataContract]
    public class GlobalMissionUIData
    {
        /// <summary>
        /// DefaultValue has no effect on DataContractSerializer.
        /// </summary>
        [DataMember(Name = "n"), DefaultValue("")]
        public string ObjectName { get; set; }

        /// <summary>
        /// As with ObjectName, a deserialized object that lacks this key holds null, not the empty
        /// string.
        /// </summary>
        [DataMember(Name = "d"), DefaultValue("")]
        public string ObjectDescription { get; set; }

        [DataMember(Name = "u"), DefaultValue("")]
        public string ObjectPictureUrl { get; set; }
    }
}
