/*
 * What an account may see. (The manager's web service work gives it its rules.)
 */
namespace Manager.Services.Accounts
{
    public class AccountAccessRules : IAccountAccessRules
    {
    }
}
