/*
 * Holds an initiated relation's type as an int and a flag marking that it is being cancelled.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceInitiateInfo
    {
        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "c")]
        public bool Cancelling { get; set; }
    }
}
