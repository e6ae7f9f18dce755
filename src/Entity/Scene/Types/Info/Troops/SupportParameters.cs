using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info.Troops
{
    /// <summary>
    /// Данные юнита поддержки
    /// </summary>
    [DataContract]
    [Serializable]
    public class SupportParameters
    {
        /** максимальная вместимость юнитов в отряде , число юнитов */
        [DataMember(Name = "c")]
        public double Capacity { get; set; }

        /** бонус к атаке, проценты в долях от 1 */
        [DataMember(Name = "a")]
        public List<SupportItem> Attack { get; set; }

        /** бонус к интеллекту, проценты в долях от 1 */
        [DataMember(Name = "i")]
        public List<SupportItem> Intelligence { get; set; }

        /** бонус к обороне интеллекта, проценты в долях от 1*/
        [DataMember(Name = "d")]
        public List<SupportItem> Defense { get; set; }

    }
}
