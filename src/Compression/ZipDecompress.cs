/*
 * Unpacks the gzip bytes that ZipCompress made back into their text.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Manager.Compression
{
    public static class ZipDecompress
    {
        public static string CUnZip(byte[] buffer)
        {
            using (var zip = new GZipStream(new MemoryStream(buffer), CompressionMode.Decompress))
            using (var reader = new StreamReader(zip, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
