/*
 * Asks the manager's web service for the user's payment information.
 */
namespace Manager.Domain.WebService.Balance
{
    public class UserPaymentInfoData : ExecuteData
    {
        public UserPaymentInfoData(bool withAccounts)
        {
            WithAccounts = withAccounts;
        }

        /// <summary>The answer lists the user's accounts with how each is paid.</summary>
        public bool WithAccounts { get; set; }

        public override string Method => "user-payment-info";
    }
}
