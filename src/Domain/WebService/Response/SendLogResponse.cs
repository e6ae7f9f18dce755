/*
 * Answer of the manager's web service to a SendLog request.
 */
using System.Runtime.Serialization;

namespace Manager.Domain.WebService.Response
{
    [DataContract]
    public class SendLogResponse
    {
    }
}
