/*
 * Missile launch from several source accounts at one target user, with a total count, a
 * per-account count and a flag beside them.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class SendMissileGroupCommandSender
    {
        public int TargetUserID { get; set; }
        public List<AccountItem> SourceAccounts { get; set; }
        public int TotalMissilesCount { get; set; }
        public bool IsMissileCountPerAccount { get; set; }
        public int MissileCountPerAccount { get; set; }
    }
}
