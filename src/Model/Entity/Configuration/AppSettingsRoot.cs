/*
 * Wraps AppSettings under the appSettings key of the saved form. If that key is missing, Settings
 * stays null and callers must allow for it.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Configuration
{
    [DataContract]
    public class AppSettingsRoot
    {
        private AppSettings settings;

        [DataMember(Name = "appSettings")]
        public AppSettings Settings
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }

        public AppSettingsRoot()
        {
        }
    }
}
