/*
 * Hashes, Base64 and password-based AES for the program. It makes no asymmetric key: the licence
 * keys come only from the manager's web service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Manager.Domain.WebService.GameEntity;

namespace Manager.Services.Licence
{
    public class CryptographyService : ICryptographyService
    {
        private static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");

        public Tuple<string, string> CreateAssymetricKey()
        {
            throw new NotSupportedException("The program makes no licence key; it comes from the manager's web service.");
        }

        public string DecryptByPrivateKey(byte[] encriptedValue, string privateKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKey);
                return Encoding.UTF8.GetString(rsa.Decrypt(encriptedValue, false));
            }
        }

        public string Encode(string content, string password, string salt, Encoding encoding)
        {
            return Convert.ToBase64String(Encode(encoding.GetBytes(content), password, salt));
        }

        public byte[] Encode(byte[] content, string password, string salt)
        {
            using (var aes = CreateAes(password, salt))
                return Transform(aes.CreateEncryptor(), content);
        }

        public string Decode(string content, string password, string salt, Encoding encoding)
        {
            return encoding.GetString(Decode(Convert.FromBase64String(content), password, salt));
        }

        public byte[] Decode(byte[] content, string password, string salt)
        {
            using (var aes = CreateAes(password, salt))
                return Transform(aes.CreateDecryptor(), content);
        }

        public string GetMD5Hash(string input)
        {
            return GetMD5Hash(Encoding.UTF8.GetBytes(input));
        }

        public string GetMD5Hash(byte[] content)
        {
            using (var md5 = MD5.Create())
                return ToHex(md5.ComputeHash(content));
        }

        public string GetSHA256Hash(string input)
        {
            using (var sha = SHA256.Create())
                return ToHex(sha.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        public string GetSHA512Hash(string input)
        {
            using (var sha = SHA512.Create())
                return ToHex(sha.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        public string EncodeBase64(string value)
        {
            return Convert.ToBase64String(Bytes.GetBytes(value));
        }

        public string DecodeBase64(string value)
        {
            return Bytes.GetString(Convert.FromBase64String(value.Trim('[', ']', '"', ' ')));
        }

        /// <summary>
        /// CRC-64 (ECMA-182 polynomial) over "id:x:y:level;" of each sector in order.
        /// </summary>
        public bool CalculateCRC64(IEnumerable<SectorInfo> sectors, out double crc)
        {
            const ulong polynomial = 0xC96C5795D7870F42;
            ulong value = ulong.MaxValue;
            var any = false;
            foreach (var sector in sectors)
            {
                any = true;
                foreach (var b in Encoding.UTF8.GetBytes(sector.ID + ":" + sector.X + ":" + sector.Y + ":" + sector.Level + ";"))
                {
                    value ^= b;
                    for (var i = 0; i < 8; i++)
                        value = (value & 1) != 0 ? (value >> 1) ^ polynomial : value >> 1;
                }
            }
            crc = value ^ ulong.MaxValue;
            return any;
        }

        public string GetMD5HashFromAssembly(string assemblyName)
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (assembly == null || string.IsNullOrEmpty(assembly.Location))
                return "";
            return GetMD5Hash(File.ReadAllBytes(assembly.Location));
        }

        private static Aes CreateAes(string password, string salt)
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt), 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] content)
        {
            using (transform)
                return transform.TransformFinalBlock(content, 0, content.Length);
        }

        private static string ToHex(byte[] hash)
        {
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }
    }
}
