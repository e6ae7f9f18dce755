/*
 * The user's accounts as the manager's web service bills them: each with its payment account id,
 * how it is paid and whether its payment is active.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Domain.WebService.Balance
{
    public class PaymentInfo
    {
        public List<AccountItem> AccountsList { get; set; }
    }
}
