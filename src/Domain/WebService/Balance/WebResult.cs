/*
 * The answer of the manager's web service to an ExecuteData call: its status and, when it refused,
 * why.
 */
namespace Manager.Domain.WebService.Balance
{
    public class WebResult
    {
        public ExecuteResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
