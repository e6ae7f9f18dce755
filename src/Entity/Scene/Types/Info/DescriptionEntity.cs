/*
 * Wraps one string serialized under key c, as GraphicsTypeInfo.Url uses it.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{

    [DataContract]
    [Serializable]
    public class DescriptionEntity
    {
        [DataMember(Name = "c")] 
        public String Value { get; set; }
    }
    
}
