/*
 * Request for one sector's history, chosen by its integer SectorID.
 */
namespace Manager.Domain.WebService.Request
{
    public class SectorHistoryRequest : BaseServerRequest
    {
        public int SectorID { get; set; }
    }
}
