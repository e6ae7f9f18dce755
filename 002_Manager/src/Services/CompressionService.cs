/*
 * GZip over the UTF-8 bytes of the text; the compressed bytes travel as a Latin-1 string.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Manager.Services
{
    public class CompressionService : ICompressionService
    {
        public static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");

        public string CompressString(string value)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    var data = Encoding.UTF8.GetBytes(value);
                    zip.Write(data, 0, data.Length);
                }
                return Bytes.GetString(output.ToArray());
            }
        }

        public string DecompressString(string value)
        {
            using (var input = new GZipStream(new MemoryStream(Bytes.GetBytes(value)), CompressionMode.Decompress))
            using (var reader = new StreamReader(input, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
