/*
 * Asks the manager's web service to activate a pin code (a bought package).
 */
namespace Manager.Domain.WebService.Balance.ActivateMediaPackage
{
    public class ActivateMediaPackageData : ExecuteData
    {
        public ActivateMediaPackageData(string pincode)
        {
            Pincode = pincode;
        }

        public string Pincode { get; set; }

        public override string Method => "activate-media-package";
    }
}
