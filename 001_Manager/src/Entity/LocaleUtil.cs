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
    }
}
