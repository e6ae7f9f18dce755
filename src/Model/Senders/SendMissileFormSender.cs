/*
 * Names the sending social account and the target user for one missile launch.
 */
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class SendMissileFormSender
    {
        public string SocialID { get; set; }
        public int TargetUserID { get; set; }
    }
}
