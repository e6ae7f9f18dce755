/*
 * Clan purchase switches read under the prefix "cps:": whether gacha chests are enabled and the
 * minimum count for opening chests in a batch.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class ClanPurchaseSettings
    {
        public static string JsonAttribute = "cps:";

        [DataMember(Name = "e")]
        public bool GachaChestEnabled { get; set; }

        [DataMember(Name = "mo")]
        public int MinCountForBatchOpen { get; set; }
    }
}
