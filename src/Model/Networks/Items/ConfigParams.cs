using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Manager.Model.Networks.Items
{
    public class ConfigParams
    {
        [DataMember(Name = "swfUrl", Order = 0)]
        public string SwfUrl
        {
            get;
            set;
        }

        [DataMember(Name = "preloaderUrl", Order = 1)]
        public string PreloaderUrl
        {
            get;
            set;
        }
    }
}
