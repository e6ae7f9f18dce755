/*
 * GZip over the UTF-8 bytes of the text (ZipCompress, ZipDecompress); the compressed bytes travel
 * as a Latin-1 string.
 */
using System.Text;
using Manager.Compression;

namespace Manager.Services
{
    public class CompressionService : ICompressionService
    {
        public static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");

        public string CompressString(string value)
        {
            return Bytes.GetString(ZipCompress.CMultiZip(value));
        }

        public string DecompressString(string value)
        {
            return ZipDecompress.CUnZip(Bytes.GetBytes(value));
        }
    }
}
