/*
 * Form input for buying a boost of one type on one object of an account.
 */
using System;
using Manager.Entity.Acceleration.Types;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class BuyBoostFormSender
    {
        public AccountItem Account { get; set; }
        public Int32 ObjectId { get; set; }
        public BoostTypeId TypeId { get; set; }
    }
}
