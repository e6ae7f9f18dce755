/*
 * Business object of the account data, registered for IAccountBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class AccountBO : IAccountBO
    {
    }
}
