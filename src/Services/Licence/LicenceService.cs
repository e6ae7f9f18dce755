/*
 * Keeps the licence files of the accounts in the licence folder beside the program: one
 * certificate file per social id. It only reads and stores what the manager's web service hands
 * out; it makes no key or certificate itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Manager.Services.Licence
{
    public class LicenceService : ILicenceService
    {
        public static string LicenceFolder =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "licence");

        private static string GetLicencePath(string socialId)
        {
            return Path.Combine(LicenceFolder, socialId + ".cer");
        }

        public X509Certificate2 GetCertificate(string socialId)
        {
            var path = GetLicencePath(socialId);
            if (!File.Exists(path))
                return null;

            return new X509Certificate2(File.ReadAllBytes(path));
        }

        public bool SaveLicence(string socialID, string licence)
        {
            try
            {
                Directory.CreateDirectory(LicenceFolder);
                File.WriteAllBytes(GetLicencePath(socialID), Convert.FromBase64String(licence));
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void RemoveAllLicences()
        {
            foreach (var file in GetAllFilesInLicenceFolder())
                File.Delete(file);
        }

        public IEnumerable<string> GetAllFilesInLicenceFolder()
        {
            if (!Directory.Exists(LicenceFolder))
                return new string[0];

            return Directory.GetFiles(LicenceFolder);
        }
    }
}
