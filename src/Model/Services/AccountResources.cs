/*
 * The resources of one account as the windows show them, with the account they belong to.
 */
using Manager.Entity;

namespace Manager.Model.Services
{
    public class AccountResources : Resources
    {
        public int AccountId { get; set; }
    }
}
