using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Locations
{
    /// <summary>
    /// The user's scene: the locations it holds.
    /// </summary>
    [DataContract]
    public class UserScene
    {
        [DataMember(Name = "l")]
        public List<SceneLocation> LocationList { get; set; } = new List<SceneLocation>();
    }
}
