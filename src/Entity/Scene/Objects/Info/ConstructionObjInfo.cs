using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Objects.Info
{
    /// <summary>
    /// Construction state of one object: its level and when the running construction ends.
    /// </summary>
    [DataContract]
    public class ConstructionObjInfo
    {
        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "f")]
        public double ConstructionFinishTime { get; set; }
    }
}
