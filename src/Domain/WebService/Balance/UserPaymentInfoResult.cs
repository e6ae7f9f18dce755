/*
 * The user's payment information.
 */
namespace Manager.Domain.WebService.Balance
{
    public class UserPaymentInfoResult : WebResult
    {
        public PaymentInfo PaymentInfo { get; set; }
    }
}
