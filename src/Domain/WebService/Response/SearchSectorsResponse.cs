/*
 * Answer of the manager's web service to a SearchSectors request: one found sector (a list of
 * them is the answer), and also one record of a sector's history.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Domain.WebService.Response
{
    [DataContract]
    public class SearchSectorsResponse
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int X { get; set; }
        [DataMember] public int Y { get; set; }
        [DataMember] public string SectorName { get; set; }
        [DataMember] public string SocialID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Photo { get; set; }
        [DataMember] public int Level { get; set; }
        [DataMember] public int AllianceId { get; set; }
        [DataMember] public uint AllianceRankId { get; set; }
        [DataMember] public string AllianceName { get; set; }
        [DataMember] public DateTime RegistrationTime { get; set; }
        [DataMember] public DateTime LastUpdate { get; set; }
        /// <summary>Distance from the searched position.</summary>
        [DataMember] public int Distance { get; set; }
    }
}
