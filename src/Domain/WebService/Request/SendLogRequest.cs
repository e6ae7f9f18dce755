/*
 * Log upload request with a free-text message, the log text and an email.
 */
namespace Manager.Domain.WebService.Request
{
    public class SendLogRequest : BaseServerRequest
    {
        public string Message { get; set; }
        public string Log { get; set; }
        public string Email { get; set; }

    }
}
