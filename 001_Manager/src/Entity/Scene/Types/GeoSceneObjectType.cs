using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Scene.Types
{
    /// <summary>
    /// A static object type: its id and the info blocks that say what it is (building, technology,
    /// troops, drawing, sale).
    /// </summary>
    [DataContract]
    public class GeoSceneObjectType
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "b")]
        public BuildingTypeInfo BuildingInfo { get; set; }

        [DataMember(Name = "t")]
        public TechnologyTypeInfo TechnologyInfo { get; set; }

        [DataMember(Name = "r")]
        public TroopsTypeInfo TroopsInfo { get; set; }

        [DataMember(Name = "d")]
        public DrawingTypeInfo DrawingInfo { get; set; }

        [DataMember(Name = "s")]
        public SaleableTypeInfo SaleableInfo { get; set; }

        [DataMember(Name = "g")]
        public GraphicsTypeInfo GraphicsInfo { get; set; }
    }
}
