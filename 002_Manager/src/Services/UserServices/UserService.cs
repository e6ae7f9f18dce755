/*
 * What the commands do to a game user (an account's player).
 */
using Manager.Model.Entity;

namespace Manager.Services.UserServices
{
    public class UserService : IUserService
    {
        /// <summary>
        /// The account loses its session; it has to sign in again.
        /// </summary>
        public void SetLoggedOff(AccountItem account)
        {
            account.SID = null;
            account.State = AccountState.Disconnected;
        }
    }
}
