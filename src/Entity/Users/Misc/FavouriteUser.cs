/*
 * Holds one favourite-user entry (user id, type, comment and add date) and serializes it as a data
 * contract under one-letter member names.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [Serializable]
    [DataContract]
    public class FavouriteUser
    {
        [DataMember(Name = "u")] public int UserId { get; set; }
        [DataMember(Name = "t")] public FavouriteUserTypeId TypeId { get; set; }
        [DataMember(Name = "c")] public string Comment { get; set; }
        [DataMember(Name = "d")] public double AddDate { get; set; }
    }
}
