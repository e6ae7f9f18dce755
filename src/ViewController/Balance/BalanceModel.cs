/*
 * What the balance window shows: the user's accounts with their payment.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.ViewController.Balance
{
    public class BalanceModel
    {
        public List<AccountItem> AccountsList { get; set; } = new List<AccountItem>();
    }
}
