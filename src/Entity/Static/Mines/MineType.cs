using System;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Static.Mines
{
    /// <summary>
    /// Description of a mine type.
    /// </summary>
    [DataContract]
    public class MineType
    {
        /// <summary>
        /// Mine type id.
        /// </summary>
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        /// <summary>
        /// Mine type name.
        /// </summary>
        [DataMember(Name = "n")]
        public DescriptionEntity TypeName { get; set; }

        /// <summary>
        /// Type of resource produced by the mine, none for artifact mines.
        /// </summary>
        [DataMember(Name = "r")]
        public ResourceTypeId? ResourceTypeId { get; set; }

        /// <summary>
        /// Image url.
        /// </summary>
        [DataMember(Name = "u")]
        public String Url { get; set; }

        /// <summary>
        /// Small image url.
        /// </summary>
        [DataMember(Name = "s")]
        public String SmallUrl { get; set; }

        /// <summary>
        /// Kind of the mine according to its resource type.
        /// </summary>
        public MineKindId Kind
        {
            get
            {
                // A mine with no resource type is treated as an artifact mine.
                if (!ResourceTypeId.HasValue)
                    return MineKindId.ARTIFACT;

                // Maps each resource type to the mine kind of the same name; any resource type not
                // listed also falls back to ARTIFACT.
                switch (ResourceTypeId.Value)
                {
                    case Manager.Entity.ResourceTypeId.TITANITE:
                        return MineKindId.TITANITE;
                    case Manager.Entity.ResourceTypeId.URANIUM:
                        return MineKindId.URANIUM;
                    case Manager.Entity.ResourceTypeId.MONEY:
                        return MineKindId.MONEY;
                    case Manager.Entity.ResourceTypeId.GOLD_MONEY:
                        return MineKindId.GOLD_MONEY;
                    case Manager.Entity.ResourceTypeId.BIOCHIPS:
                        return MineKindId.BIOCHIPS;
                    case Manager.Entity.ResourceTypeId.AVP_MONEY:
                        return MineKindId.AVP_MONEY;
                    // Keeps the property total, so a newly added resource type never throws here
                    // but shows up as an artifact mine.
                    default:
                        return MineKindId.ARTIFACT;
                }
            }
        }
    }
}
