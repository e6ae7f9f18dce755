/*
 * Mine collection request; unlike most requests here, it does not derive from the base request.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class CollectMineResourcesRequest
    {
        public CollectMineResourcesRequest(int locationID)
        {
            // Math.Abs stores -15 as 15; int.MinValue has no positive int, so Math.Abs throws
            // OverflowException for it.
            LocationID = Math.Abs(locationID);
        }

        [DataMember(Name="i")]
        public int LocationID { get; set; }
    }
}
