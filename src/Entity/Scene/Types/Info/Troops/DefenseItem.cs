using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info.Troops
{
    /// <summary>
    /// Данные юнита защиты в бою
    /// </summary>
    [DataContract]
    [Serializable]
    public class DefenseItem
    {
        /** Группа юнита защиты */
        [DataMember(Name = "g")]
        public int TroopsGroupId { get; set; }

        /** Коэффициент защиты - сколько нужно юнитов из этой группы,чтоб защитить юнита атаки */
        [DataMember(Name = "d")]
        public double Defense { get; set; }
    }
}
