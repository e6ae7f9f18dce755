/*
 * Holds the identity, session, licence and hash fields that every server request model inherits,
 * so each request type adds only its own payload.
 */
namespace Manager.Domain.WebService.Request
{
    public class BaseServerRequest
    {
        public string RequestSocialPrefix { get; set; }
        public string RequestGame { get; set; }
        public string RequestWorld { get; set; }
        public string RequestManagerVersion { get; set; }
        public string RequestSocialID { get; set; }
        public string RequestSessionID { get; set; }
        public string RequestLicenceNumber { get; set; }
        public string RequestHash { get; set; }
        /// <summary>MD5 of the program's assembly.</summary>
        public string VersionMd5 { get; set; }
    }
}
