/*
 * How an account of the user is paid for.
 */
namespace Manager.Domain.WebService.Balance
{
    public enum AccountType
    {
        Cash,
        CreditCard,
        CreditCardByVoucher
    }
}
