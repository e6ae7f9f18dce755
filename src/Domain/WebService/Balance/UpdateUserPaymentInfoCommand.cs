/*
 * The manager's web service's answer to UpdateUserPaymentInfoCommandData.
 */
namespace Manager.Domain.WebService.Balance
{
    public class UpdateUserPaymentInfoCommand : WebResult
    {
    }
}
