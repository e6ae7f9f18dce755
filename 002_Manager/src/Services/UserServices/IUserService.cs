/*
 * What the commands do to a game user (an account's player).
 */
using Manager.Model.Entity;

namespace Manager.Services.UserServices
{
    public interface IUserService
    {
        void SetLoggedOff(AccountItem account);
    }
}
