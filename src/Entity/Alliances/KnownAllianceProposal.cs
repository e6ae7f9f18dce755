/*
 * Holds a proposal's type as an int and its date as a double.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceProposal
    {
        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "d")]
        public double Date { get; set; }
    }
}
