/*
 * Holds two unit battle flags, AbsoluteLosses and CivilUnit, as a data contract; both stay false
 * unless the payload sets them.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info.Troops
{
    /// <summary>
    /// Поведение юнита в бою
    /// </summary>
    [DataContract]
    [Serializable]
    public class BattleBehaviour
    {
        [DataMember(Name = "d")]
        public bool AbsoluteLosses { get; set; }

        [DataMember(Name = "c")]
        public bool CivilUnit { get; set; }

    }
}
