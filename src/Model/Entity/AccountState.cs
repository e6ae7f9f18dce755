/*
 * Connection state of an account.
 */
namespace Manager.Model.Entity
{
    public enum AccountState
    {
        Disconnected,
        Connecting,
        Connected
    }
}
