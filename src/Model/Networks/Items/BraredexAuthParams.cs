using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Manager.Model.Networks.Items
{
    [DataContract()]
    public class BraredexAuthParams
    {

        [DataMember(Name = "uid", Order = 0)]
        public string Uid
        {
            get;
            set;
        }

        [DataMember(Name = "token", Order = 1)]
        public string Token
        {
            get;
            set;
        }
    }
}
