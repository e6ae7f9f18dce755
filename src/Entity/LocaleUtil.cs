using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// Localisation block of the static data: the game's texts by key.
    /// </summary>
    [DataContract]
    public class LocaleUtil
    {
        [DataMember(Name = "t")]
        public Dictionary<string, string> Texts { get; set; }

        public bool Exists(string key) => Texts != null && Texts.ContainsKey(key);

        /// <summary>
        /// The text of the key; the key itself when the game has no such text.
        /// </summary>
        public string Get(string key) => Exists(key) ? Texts[key] : key;

        public string common_achievementKind10 => Get(nameof(common_achievementKind10));

        public string forms_formRadar_future_location_title => Get(nameof(forms_formRadar_future_location_title));

        public string forms_formSpecialUnitsFutureBarracks_futureBarrack => Get(nameof(forms_formSpecialUnitsFutureBarracks_futureBarrack));

        public string forms_formSpecialUnitsFutureBarracks_unitTraining => Get(nameof(forms_formSpecialUnitsFutureBarracks_unitTraining));

        public string forms_formGenerals_monsters => Get(nameof(forms_formGenerals_monsters));

        public string forms_formGenerals_tower => Get(nameof(forms_formGenerals_tower));

        public string forms_formGenerals_upgradeGeneralLevel => Get(nameof(forms_formGenerals_upgradeGeneralLevel));

        public string forms_formRechargeEnergy_title => Get(nameof(forms_formRechargeEnergy_title));

        public string forms_formRechargeEnergy_itemDescription => Get(nameof(forms_formRechargeEnergy_itemDescription));

        public string forms_common_topazes => Get(nameof(forms_common_topazes));

        public string forms_formPeriodicQuests_generalsTavern => Get(nameof(forms_formPeriodicQuests_generalsTavern));
    }
}
