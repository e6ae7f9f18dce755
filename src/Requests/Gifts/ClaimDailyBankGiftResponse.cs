/*
 * Gift claim reply that declares no data members of its own.
 */
using System.Runtime.Serialization;
using Manager.Requests.BlackMarket;

namespace Manager.Requests.Gifts
{
    [DataContract]
    public class ClaimDailyBankGiftResponse : BaseResponse
    {
    }
}
