/*
 * Answer of the manager's web service to a SectorHistory request.
 */
using System.Runtime.Serialization;

namespace Manager.Domain.WebService.Response
{
    [DataContract]
    public class SectorHistoryResponse
    {
    }
}
