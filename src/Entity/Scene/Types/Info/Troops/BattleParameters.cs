using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info.Troops
{
    /// <summary>
    /// Данные юнита в бою
    /// </summary>
    [DataContract]
    [Serializable]
    public class BattleParameters
    {
        /** Сила боя этого юнита */
        [DataMember(Name = "a")]
        public double Attack { get; set; }

        /// <summary>
        /// One entry per defending group, each carrying its own coefficient.
        /// </summary>
        [DataMember(Name = "d")]
        public List<DefenseItem> Defense { get; set; }

    }
}
