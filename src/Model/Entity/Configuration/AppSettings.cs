/*
 * Holds the chosen social network, game, world and browser port as strings for data-contract
 * storage. World and CefBrowserPort are optional in the saved form.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Configuration
{
    [DataContract]
    public class AppSettings
    {
        private string socialNetwork;

        private string game;

        private string world;

        private string cefBrowserPort;

        [DataMember(Name = "socialNetwork")]
        public string SocialNetwork
        {
            get
            {
                return this.socialNetwork;
            }
            set
            {
                this.socialNetwork = value;
            }
        }

        [DataMember(Name = "game")]
        public string Game
        {
            get
            {
                return this.game;
            }
            set
            {
                this.game = value;
            }
        }

        /// <summary>
        /// With EmitDefaultValue false, a null world is left out when written, and a missing key
        /// reads back as null. SocialNetwork and Game are always written, as null if unset.
        /// </summary>
        [DataMember(Name = "world", EmitDefaultValue = false)]
        public string World
        {
            get
            {
                return this.world;
            }
            set
            {
                this.world = value;
            }
        }

        /// <summary>
        /// Kept as text. Nothing here checks that it holds a number.
        /// </summary>
        [DataMember(Name = "cefBrowserPort", EmitDefaultValue = false)]
        public string CefBrowserPort
        {
            get
            {
                return this.cefBrowserPort;
            }
            set
            {
                this.cefBrowserPort = value;
            }
        }

        /// <summary>
        /// The game server's address.
        /// </summary>
        [DataMember(Name = "gameServer", EmitDefaultValue = false)]
        public string GameServer { get; set; }

        /// <summary>
        /// The manager's web service's address.
        /// </summary>
        [DataMember(Name = "managerService", EmitDefaultValue = false)]
        public string ManagerService { get; set; }

        public AppSettings()
        {
        }
    }
}
