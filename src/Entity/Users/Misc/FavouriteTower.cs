/*
 * Records a tower marked as favourite: the user id, a type id, a free-text comment and the time it
 * was added, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;


namespace Manager.Entity.Users.Misc
{
    [Serializable, DataContract]
    public class FavouriteTower
    {
        [DataMember(Name="u")]
        public int UserId { get; set; }
        [DataMember(Name="t")]
        public int TypeId { get; set; }
        [DataMember(Name="c")]
        public string Comment { get; set; }
        [DataMember(Name="d")]
        public double AddDate { get; set; }
    }
}
