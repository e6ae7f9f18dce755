using System.Runtime.Serialization;
using System.Collections.Generic;
using Manager.Entity.ResourcesConversion;
using Manager.Entity.Units;
using Manager.Entity.Users.Buildings;

namespace Manager.Entity.Users
{
    /// <summary>
    /// The game state of one user as the server sends it.
    /// </summary>
    [DataContract]
    public class UserGameData
    {
        [DataMember(Name = "rc")]
        public UserResourcesConversionData UserResourcesConversionData { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "an", EmitDefaultValue = false)]
        public string AllianceName { get; set; }

        [DataMember(Name = "ci")]
        public int ClanId { get; set; }

        [DataMember(Name = "cn", EmitDefaultValue = false)]
        public string ClanName { get; set; }

        [DataMember(Name = "s", EmitDefaultValue = false)]
        public List<Sector> Sectors { get; set; }

        [DataMember(Name = "tr", EmitDefaultValue = false)]
        public Troops.Troops Troops { get; set; }

        [DataMember(Name = "r", EmitDefaultValue = false)]
        public Resources Resources { get; set; }

        /// <summary>
        /// The user's units on the move.
        /// </summary>
        [DataMember(Name = "u", EmitDefaultValue = false)]
        public List<Unit> Units { get; set; }

        [DataMember(Name = "ac")]
        public int AttackCount { get; set; }

        [DataMember(Name = "oc")]
        public int Occupied { get; set; }

        [DataMember(Name = "fc")]
        public int FreeCaravansCount { get; set; }

        [DataMember(Name = "rb")]
        public int RobberyCounter { get; set; }

        [DataMember(Name = "bw")]
        public int BuildingWorkers { get; set; }

        [DataMember(Name = "mc")]
        public int MissileCount { get; set; }

        [DataMember(Name = "sk", EmitDefaultValue = false)]
        public Skills.UserSkillData SkillData { get; set; }

        /// <summary>
        /// The researched technologies, each with its level and the end of a running research.
        /// </summary>
        [DataMember(Name = "te", EmitDefaultValue = false)]
        public List<Scene.Objects.GeoSceneObject> Technologies { get; set; }

        [DataMember(Name = "dr", EmitDefaultValue = false)]
        public Drawings.DrawingArchive DrawingArchive { get; set; }

        /// <summary>
        /// The gem troops, the element technologies and the storage yards (all, and the basic
        /// ones) that the account's location limit counts.
        /// </summary>
        [DataMember(Name = "g2", EmitDefaultValue = false)]
        public Manager.Model.Entity.Gem2Info Gem2 { get; set; }

        [DataMember(Name = "el", EmitDefaultValue = false)]
        public Manager.Model.Entity.ElementInfo Element { get; set; }

        [DataMember(Name = "st")]
        public int StorageCount { get; set; }

        [DataMember(Name = "bs")]
        public int BasicStorageCount { get; set; }

        /// <summary>
        /// The user's VIP level and points.
        /// </summary>
        [DataMember(Name = "vp", EmitDefaultValue = false)]
        public Vip.UserVipData VipData { get; set; }

        /// <summary>
        /// The user's scene: its locations and their occupiers.
        /// </summary>
        [DataMember(Name = "sn", EmitDefaultValue = false)]
        public Locations.UserScene Scene { get; set; }

        /// <summary>
        /// The user's adapted loyalty program and counters.
        /// </summary>
        [DataMember(Name = "alp", EmitDefaultValue = false)]
        public Loyalty.UserAdaptedLoyalityData AdaptedLoyality { get; set; }

        [DataMember(Name = "ct", EmitDefaultValue = false)]
        public UserCounters Counters { get; set; }
        #region Units viewer
        [DataMember(Name = "cp", EmitDefaultValue = false)]
        public Units.Base Capital { get; set; }

        [DataMember(Name = "ra", EmitDefaultValue = false)]
        public Race Race { get; set; }

        [DataMember(Name = "co", EmitDefaultValue = false)]
        public List<Occupation.OccupiedUserNote> Colonies { get; set; }

        [DataMember(Name = "oi", EmitDefaultValue = false)]
        public List<Occupation.OccupationInfo> OccupationInfo { get; set; }
        #endregion
        [DataMember(Name = "gm")]
        public double GoldMoney { get; set; }

        /// <summary>
        /// The player's class (1: collector) and whether its home is a moon (1).
        /// </summary>
        [DataMember(Name = "pc")]
        public int PlayerClass { get; set; }

        [DataMember(Name = "pt")]
        public int PlanetType { get; set; }

        /// <summary>
        /// The user's generals.
        /// </summary>
        [DataMember(Name = "ge", EmitDefaultValue = false)]
        public Manager.Entity.Generals.UserGeneralsData GeneralsData { get; set; }

        [DataMember(Name = "ar", EmitDefaultValue = false)]
        public Artifacts.UserArtifactData ArtifactData { get; set; }

        [DataMember(Name = "aal", EmitDefaultValue = false)]
        public List<Manager.Model.Networks.Messages.Response.GetAllianceAchievementLevelNetworkResponse> AllianceAchievementLevels { get; set; }
    }
}
