/*
 * Data contract with one integer of allowed target types, serialized as t.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class MissileInfo
    {
        [DataMember(Name = "t")]
        public int AllowedTargetTypes { get; set; }
    }
}
