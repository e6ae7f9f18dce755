/*
 * The account's licence: the whole days left of its licence certificate, 0 without one.
 */
using System;
using Manager.Dependency;
using Manager.Services.Licence;

namespace Manager.Model.Entity
{
    public class AccountLicence
    {
        private readonly string _socialId;

        public AccountLicence(string socialId)
        {
            _socialId = socialId;
        }

        public int Value
        {
            get
            {
                var certificate = DependencyResolver.Resolve<ILicenceService>().GetCertificate(_socialId);
                return certificate == null ? 0 : Math.Max(0, (int)(certificate.NotAfter - DateTime.Now).TotalDays);
            }
        }
    }
}
