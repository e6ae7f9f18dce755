/*
 * Gift claim request that declares no data members of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Gifts
{
    [DataContract]
    public class ClaimDailyBankGiftRequest : BaseRequest
    {
    }
}
