using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// A player's sector as a note on the map.
    /// </summary>
    [DataContract]
    public class UserNote : BaseNote
    {
    }
}
