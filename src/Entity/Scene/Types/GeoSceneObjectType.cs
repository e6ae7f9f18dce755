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

        [DataMember(Name = "a")]
        public ArtifactTypeInfo ArtifactInfo { get; set; }

        public bool IsBuilding => BuildingInfo != null;

        [DataMember(Name = "n")]
        public DescriptionEntity Name { get; set; }

        public override string ToString()
        {
            return Name?.Value ?? ID.ToString();
        }
    
        /// <summary>
        /// The id as a troops type, for the game classes that patch troop types.
        /// </summary>
        public TroopsTypeId GeoSceneObjectTypeId => (TroopsTypeId)ID;

        /// <summary>
        /// The id as a building type, for the game classes that patch building requirements.
        /// </summary>
        public BuildingTypeId BuildingTypeId => (BuildingTypeId)ID;

        /// <summary>
        /// The object that a game class patches the troops kind into.
        /// </summary>
        public Objects.GeoSceneObject Data { get; set; }

        /// <summary>
        /// What must stand before this type can be bought, kept in its saleable info.
        /// </summary>
        public System.Collections.Generic.List<RequiredObject> RequiredObjects
        {
            get { return SaleableInfo?.RequiredObjects; }
            set
            {
                if (SaleableInfo == null)
                    SaleableInfo = new SaleableTypeInfo();
                SaleableInfo.RequiredObjects = value;
            }
        }

        /// <summary>
        /// The five factions' unit sets, which each row of the troop tables (Enums) lists.
        /// </summary>
        public static readonly GeoSceneObjectType eggheads = new GeoSceneObjectType(), Pirates = new GeoSceneObjectType(),
            Prestol = new GeoSceneObjectType(), Military = new GeoSceneObjectType(), Sparta = new GeoSceneObjectType();

        /// <summary>
        /// The attack and defence points of a troop type at a level (0: the first), from its
        /// troops info.
        /// </summary>
        public double Attack(int level) => TroopsInfo?.LevelInfos?[level].AttackPoints ?? 0;

        public double Defense(int level) => TroopsInfo?.LevelInfos?[level].DefensePoints ?? 0;
}
}
