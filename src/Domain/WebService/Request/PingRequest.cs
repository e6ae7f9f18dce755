/*
 * Ping request that sends an array of account pairs.
 */
namespace Manager.Domain.WebService.Request
{
    public class PingRequest : BaseServerRequest
    {
        public AccountPair[] Users { get; set; }
    }
}
