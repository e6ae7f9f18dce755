/*
 * Compresses text for the manager's web service. The compressed form is a string whose chars are
 * the GZip bytes one to one (Latin-1), so it can be handed to ICryptographyService.EncodeBase64.
 */
namespace Manager.Services
{
    public interface ICompressionService
    {
        string CompressString(string value);

        string DecompressString(string value);
    }
}
