using System.Runtime.Serialization;

namespace Manager.Entity.Location
{
    /** Перемещение антигена из одгой команды в другую по статистике */
    [DataContract]
    public class AntigenTransfer : AntigenMutation {
        /** Башня - источник перемещения */
        [DataMember(Name = "s")]
        public int SourceTowerId { get; set; }

        /** Башня - приемник перемещения */
        [DataMember(Name = "t")]
        public int TargetTowerId { get; set; }
    }
}
