/*
 * Data for one boost purchase: the boost type, an optional target object, and the boost id and
 * count.
 */
using System;
using Manager.Entity.Acceleration.Types;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class BuyBoostCommandSender
    {
        public BoostTypeId BoostTypeId { get; set; }
        public Int32? ObjectId { get; set; }

        public Int32 BoostId { set; get; }
        public Int32 BoostCount { set; get; }
    }
}
