/*
 * Packs text (UTF-8) into gzip bytes; ZipDecompress unpacks them.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Manager.Compression
{
    public static class ZipCompress
    {
        public static byte[] CMultiZip(string text)
        {
            var output = new MemoryStream();
            using (var zip = new GZipStream(output, CompressionMode.Compress))
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                zip.Write(bytes, 0, bytes.Length);
            }
            return output.ToArray();
        }
    }
}
