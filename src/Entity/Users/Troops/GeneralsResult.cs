/*
 * Pairs a unit reference with its generals and supporting generals, each a list of
 * UserMilitaryDataGeneral, serialized as a data contract.
 */
using Manager.Entity.Units;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class GeneralsResult
    {
        [DataMember(Name = "i")] public UnitRef UnitRef { get; set; }
        [DataMember(Name = "r")] public List<UserMilitaryDataGeneral> Generals { get; set; }
        [DataMember(Name = "s")] public List<UserMilitaryDataGeneral> SupportiveGenerals { get; set; }
    }
}
