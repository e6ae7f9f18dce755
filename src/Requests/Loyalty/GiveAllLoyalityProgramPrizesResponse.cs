/*
 * Declares the response for claiming every loyalty program prize: the shared base response fields
 * plus a single payload object.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.BlackMarket;
using Manager.Entity.Users.Acceleration;
using Manager.Entity.Units;

namespace Manager.Requests.Loyalty
{
    /// <summary>
    /// Wraps the granted prizes under "o".
    /// </summary>
    [DataContract]
    public class GiveAllLoyalityProgramPrizesResponse : BaseResponse
    {
        /// <summary>
        /// If the incoming data has no "o" entry, deserialization leaves Item null, so callers
        /// should check it.
        /// </summary>
        [DataMember(Name="o")]
        public GiveAllLoyalityProgramPrizesResponseItem Item { get; set; }
    }
}
