/*
 * The program's settings, kept in gaiservice.config beside the exe: the main window, auto-save,
 * the proxy, the friends options and the accounts grid's columns.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    [DataContract]
    public class SettingsEntity
    {
        [DataMember]
        public MainSettingsEntity Main { get; set; } = new MainSettingsEntity();

        [DataMember]
        public AutosaveSettingsEntity Autosave { get; set; } = new AutosaveSettingsEntity();

        [DataMember]
        public ProxyEntity Proxy { get; set; } = new ProxyEntity();

        /// <summary>
        /// The proxy as text ("[login:password@]ip:port"); setting it sets the proxy's address,
        /// port and credentials, which Proxy.WebProxy reads.
        /// </summary>
        public string ProxyString
        {
            get { return string.IsNullOrEmpty(Proxy.Ip) ? null : (Proxy.Login == null ? "" : Proxy.Login + ":" + Proxy.Password + "@") + Proxy.Ip + ":" + Proxy.Port; }
            set
            {
                var item = Manager.Entity.Proxies.ProxyItem.Parse(value);
                Proxy.Ip = item?.Host;
                Proxy.Port = item?.Port ?? 0;
                Proxy.Login = item?.Login;
                Proxy.Password = item?.Password;
            }
        }

        [DataMember]
        public FriendsSettingsEntity FriendsSettings { get; set; } = new FriendsSettingsEntity();

        [DataMember]
        public ProfileEntity Profile { get; set; } = new ProfileEntity();

        [DataMember]
        public ColumnSettingsEntity ColumnSettings { get; set; } = new ColumnSettingsEntity();

        #region Web service
        /// <summary>Map uploads to the manager's web service counted in one minute.</summary>
        [DataMember]
        public int UpdateMessagesPerMinute { get; set; } = 10;

        /// <summary>A found sector's tip must also match its distance.</summary>
        [DataMember]
        public bool CalculateFarelTime { get; set; }
        #endregion
    }
}
