/*
 * Describes one prerequisite: a type id with a requirement kind, level, count and test group,
 * serialized under one-letter keys; SaleableLevelInfo holds lists of these.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class RequiredObject
    {
        [DataMember(Name = "t")]
        public Int32 TypeId { get; set; }

        /// <summary>
        /// The required object's id under the name the game classes use.
        /// </summary>
        public Int32 ObjectId { get { return TypeId; } set { TypeId = value; } }

        [DataMember(Name = "r")]
        public RequiredType RequiredType { get; set; }

        [DataMember(Name = "l")]
        public Int32 Level { get; set; }

        [DataMember(Name = "c")]
        public Int32 Count { get; set; }

        [DataMember(Name = "a")]
        [DefaultValue(-1)]
        public int AbTestGroupId { get { return _abTestGroupId; } set { _abTestGroupId = value; } }
        int _abTestGroupId = -1;
    }
}
