/*
 * Answer of the manager's web service to a UpdateMap request.
 */
using System.Runtime.Serialization;

namespace Manager.Domain.WebService.Response
{
    [DataContract]
    public class UpdateMapResponse
    {
    }
}
