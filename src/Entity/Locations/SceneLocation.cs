using System.Runtime.Serialization;
using Manager.Entity.Occupation.Old;

namespace Manager.Entity.Locations
{
    /// <summary>
    /// A location of the user's scene: its occupier and whether it lies in deep space.
    /// </summary>
    [DataContract]
    public class SceneLocation
    {
        [DataMember(Name = "o")]
        public OldOccupier Occupier { get; set; }

        [DataMember(Name = "d")]
        public bool IsDeepSpace { get; set; }
    }
}
