/*
 * The body of the command that claims the loyalty program prize for an account.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class GiveLoyalityProgramPrize
    {
        public AccountItem Account { get; set; }
    }
}
