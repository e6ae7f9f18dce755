/*
 * What an account may see. (The manager's web service work gives it its members.)
 */
namespace Manager.Services.Accounts
{
    public interface IAccountAccessRules
    {
    }
}
