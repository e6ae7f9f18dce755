/*
 * Define the authentication and activation requests sent to the server. Each derives from
 * BaseServerRequest and adds one field: a public key, a list of account strings, or an activation
 * code.
 */
using System.Collections.Generic;

namespace Manager.Domain.WebService.Request
{
    public class AuthRequest : BaseServerRequest
    {
        public string PublicKey { get; set; }
    }

    public class ActivateAccountsRequest : BaseServerRequest
    {
        public List<string> Accounts { get; set; }
    }

    public class ActivateUserRequest : BaseServerRequest
    {
        /// <summary>
        /// Код активации который пользователь взял на сайте.
        /// </summary>
        public string Code { get; set; }
    }
}
