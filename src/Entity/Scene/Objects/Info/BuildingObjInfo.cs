using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Objects.Info
{
    /// <summary>
    /// Building state of one object on a sector.
    /// </summary>
    [DataContract]
    public class BuildingObjInfo
    {
        [DataMember(Name = "b")]
        public bool Broken { get; set; }
    }
}
