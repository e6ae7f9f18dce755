/*
 * Request to grant all loyalty prizes; it declares no data members of its own.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.BlackMarket;
using Manager.Entity.Users.Acceleration;
using Manager.Entity.Units;

namespace Manager.Requests.Loyalty
{
    [DataContract]
    public class GiveAllLoyalityProgramPrizesRequest : BaseRequest
    {
    }
}
