/*
 * Requests notes for several locations at once, sending their ids as a list under "i".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetLocationNotesRequest
    {
        [DataMember(Name="i")] public List<int> LocationIDs { get; set; }
    }
}
