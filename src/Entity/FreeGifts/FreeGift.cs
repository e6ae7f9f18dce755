/*
 * A serializable record of one free gift: its sender, the Resources it carries, a request id, a
 * time and a flag named DoubleGiftExpired. The sender is identified by two separate strings, under
 * keys "f" and "fb".
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Manager.Entity.FreeGifts
{
    [DataContract]
    public class FreeGift
    {
        [DataMember(Name = "f")]
        public string FromSocialId { get; set; }

        [DataMember(Name = "fb")]
        public string FromFacebookId { get; set; }

        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        [DataMember(Name = "i")]
        public int RequestId { get; set; }

        [DataMember(Name = "dt")]
        public double Time { get; set; }

        [DataMember(Name = "x")]
        public bool DoubleGiftExpired { get; set; }
    }
}
