/*
 * The account's licence: the end of its licence certificate and the whole days left of it, 0 without one.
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

        /// <summary>
        /// The end of the licence certificate, null without one.
        /// </summary>
        public DateTime? ExpirationDate => DependencyResolver.Resolve<ILicenceService>().GetCertificate(_socialId)?.NotAfter;

        public int Value => ExpirationDate is DateTime date ? Math.Max(0, (int)(date - DateTime.Now).TotalDays) : 0;
    }
}
