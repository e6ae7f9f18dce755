/*
 * Pairs a user id with a Resources value of box quantities, serialized as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [Serializable]
    [DataContract]
    public class UserBoxToOpen
    {
        [DataMember(Name = "u")] public int UserID { get; set; }
        [DataMember(Name = "b")] public Resources UserBoxesQuantity { get; set; }
    }
}
