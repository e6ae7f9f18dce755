/*
 * The manager's web service's answer to a pin code.
 */
namespace Manager.Domain.WebService.Balance.ActivateMediaPackage
{
    public class ActivateMediaPackageResult : WebResult
    {
    }
}
