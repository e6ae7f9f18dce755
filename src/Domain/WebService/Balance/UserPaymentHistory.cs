/*
 * Hold a user's balance: all payments, the payment in effect with its expiration, the current
 * balance and the account limit. Each UserPaymentInfo describes one payment record. The
 * UserBalance constructor creates only the payment list, so Payments starts empty rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace Manager.Domain.WebService.Balance
{
    public class UserBalance
    {
        public List<UserPaymentInfo> Payments { get; set; }

        public UserPaymentInfo CurrentPayment { get; set; }

        public DateTime CurrentPaymentExpiration { get; set; }

        public double CurrentBalance { get; set; }

        public int AccountMaximum { get; set; }

        public UserBalance()
        {
            // Only the list is created here, so CurrentPayment stays null until it is assigned,
            // and a new balance has zero money, a zero account limit and DateTime.MinValue as its
            // expiration.
            Payments = new List<UserPaymentInfo>();
        }
    }

    public class UserPaymentInfo
    {
        public int ID { get; set; }

        public DateTime PayDate { get; set; }

        public int PayType { get; set; }

        public string PayMethod { get; set; }

        public bool Executed { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// Размер платежа(прихода)
        /// </summary>
        public double Money { get; set; }

        public string Description { get; set; }

        public int TariffID { get; set; }

        public bool Deleted { get; set; }

        public int AccountMaximumCount { get; set; }

        public int TimeToExpiration { get; set; }
    }
}
