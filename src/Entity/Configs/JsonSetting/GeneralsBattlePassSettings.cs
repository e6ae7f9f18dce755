/*
 * Battle pass additions for generals: extra farming queue slots, an extra energy limit and a
 * premium chest storage limit. Enabled is false after construction and becomes true once
 * deserialization completes, so it shows whether the settings were loaded rather than taken as
 * defaults.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class GeneralsBattlePassSettings
    {
        public static string JsonAttribute = "generals_battle_pass_settings";

        private bool _enabled = true; // использовать только через Enabled

        public GeneralsBattlePassSettings()
        {
            _enabled = false;
        }

        [OnDeserialized]
        protected void OnDeserializedHandler(StreamingContext context)
        {
            _enabled = true;
        }


        public bool Enabled => _enabled;

        /// <summary>
        /// This value and AdditionalMaxEnergyLimit are additions under "q" and "e", while "c" holds
        /// a storage limit itself.
        /// </summary>
        [DataMember(Name = "q")]
        public int AdditionalMaxCountInFarmingQueue { get; set; }

        [DataMember(Name = "e")]
        public int AdditionalMaxEnergyLimit { get; set; } // увеличиваем лимит энергии

        [DataMember(Name = "c")]
        public int MaxPremiumChestsStorageLimit { get; set; } // увеличиваем лимит на хранения премиальных сундуков
    }
}
