/*
 * One game account that the manager runs: its sign-in data (kept in the accounts file) and the
 * state it has while it is connected to the game server.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    [DataContract]
    public class AccountItem
    {
        [DataMember(Name = "login")]
        public string Login { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "socialId")]
        public string SocialId { get; set; }

        [DataMember(Name = "enabled")]
        public bool Enabled { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The name that the attack notice shows.
        /// </summary>
        public string CocName => ToString();

        public bool IsAttackLockTempDisabled { get; set; }

        public AccountState State { get; set; }

        public string StatusText { get; set; }

        public List<string> LogMessages { get; } = new List<string>();

        public void AddLogMessage(string message)
        {
            lock (LogMessages) LogMessages.Add(message);
            StatusText = message;
        }

        public void AddError(string message)
        {
            AddLogMessage(message);
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Login : Name;
        }
    }
}
