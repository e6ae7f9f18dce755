/*
 * Map upload request whose whole payload is one Data string.
 */
namespace Manager.Domain.WebService.Request
{
    public class UpdateMapRequest : BaseServerRequest
    {
        public string Data { get; set; }
    }
}
