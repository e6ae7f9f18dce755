using System.Runtime.Serialization;
using Manager.Entity.ResourcesConversion;

namespace Manager.Entity.Users
{
    /// <summary>
    /// The game state of one user as the server sends it.
    /// </summary>
    [DataContract]
    public class UserGameData
    {
        [DataMember(Name = "rc")]
        public UserResourcesConversionData UserResourcesConversionData { get; set; }
    }
}
