using System.Runtime.Serialization;

namespace Manager.Model.Networks.Items
{
    [DataContract()]
    public class BraredexClientTokenResponse
    {

        [DataMember(Name = "gameId")]
        public string GameId
        {
            get;
            set;
        }

        [DataMember(Name = "token")]
        public string Token
        {
            get;
            set;
        }
    }
}
