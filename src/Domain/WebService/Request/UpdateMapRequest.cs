/*
 * Map upload request whose whole payload is one Data string.
 */
namespace Manager.Domain.WebService.Request
{
    public class UpdateMapRequest : BaseServerRequest
    {
        public string Data { get; set; }
        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public double CreatedAt { get; set; }
    }
}
