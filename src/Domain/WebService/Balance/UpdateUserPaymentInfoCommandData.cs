/*
 * Asks the manager's web service to switch the payment of one payment account.
 */
namespace Manager.Domain.WebService.Balance
{
    public class UpdateUserPaymentInfoCommandData : ExecuteData
    {
        public UpdateUserPaymentInfoCommandData(string paymentAccountId, bool isActive = false)
        {
            PaymentAccountId = paymentAccountId;
            IsActive = isActive;
        }

        public string PaymentAccountId { get; set; }

        /// <summary>The account's payment state as the user saw it.</summary>
        public bool IsActive { get; set; }

        public override string Method => "update-user-payment-info";
    }
}
