/*
 * An account together with sign-in data in JSON (as a proxy or the browser hands it on), which
 * ParseSignInParamsCommand merges into the account.
 */
using Manager.Model.Entity;

namespace Manager.Controller.Accounts
{
    public class SendProxyInfoCommand : AccountItem
    {
        public string Json { get; set; }
    }
}
