using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// The user's notes on other players' sectors.
    /// </summary>
    [CollectionDataContract]
    public class UserNoteCollection : List<UserNote>
    {
    }
}
