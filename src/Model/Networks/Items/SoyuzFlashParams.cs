/*
 * Carries the launch parameters handed to the game client, as a data contract with one property
 * per key. Each DataMember fixes both the key name and, through Order, its position, so written
 * output lists uid first and luid last whatever the declaration order. Most values are strings,
 * while uid and ap are integers and the friends list is a string array.
 */
using System.Runtime.Serialization;
namespace Manager.Model.Networks.Items
{
    [DataContract]
    public class SoyuzFlashParams
    {
        /// <summary>
        /// An int field, so a missing key reads back as 0 rather than null.
        /// </summary>
        private int uid;
        private string name;
        private string pic;
        private string locale;
        private int ap;
        private string sig;
        private string sd;
        private string[] friends;
        private string i;
        private string email;
        private string ip;
        private string adId;
        private string vid;
        private string luid;

        /// <summary>
        /// Order values run from 0 to 13 without gaps. A member added without an Order would be
        /// written before all of these, so a new key should take the next free value.
        /// </summary>
        [DataMember(Name="uid", Order=0)]
        public int Uid {
            get { return this.uid; } 
            set { this.uid = value; } 
        } 

        [DataMember(Name="name", Order=1)]
        public string Name {
            get { return this.name; } 
            set { this.name = value; } 
        } 

        [DataMember(Name="pic", Order=2)]
        public string Pic {
            get { return this.pic; } 
            set { this.pic = value; } 
        } 

        [DataMember(Name="locale", Order=3)]
        public string Locale {
            get { return this.locale; } 
            set { this.locale = value; } 
        } 

        [DataMember(Name="ap", Order=4)]
        public int Ap {
            get { return this.ap; } 
            set { this.ap = value; } 
        } 

        [DataMember(Name="sig", Order=5)]
        public string Sig {
            get { return this.sig; } 
            set { this.sig = value; } 
        } 

        [DataMember(Name="sd", Order=6)]
        public string Sd {
            get { return this.sd; } 
            set { this.sd = value; } 
        } 

        /// <summary>
        /// The key is the single letter "f", not "friends", which maps the short key onto a
        /// readable property name.
        /// </summary>
        [DataMember(Name="f", Order=7)]
        public string[] Friends {
            // Returns the stored array itself, so changes made through it are seen by every holder
            // of this object.
            get { return this.friends; } 
            set { this.friends = value; } 
        } 

        [DataMember(Name="i", Order=8)]
        public string I {
            get { return this.i; } 
            set { this.i = value; } 
        } 

        [DataMember(Name="email", Order=9)]
        public string Email {
            get { return this.email; } 
            set { this.email = value; } 
        } 

        [DataMember(Name="ip", Order=10)]
        public string Ip {
            get { return this.ip; } 
            set { this.ip = value; } 
        } 

        /// <summary>
        /// The key uses an underscore, "ad_id", unlike the camel-case property name.
        /// </summary>
        [DataMember(Name="ad_id", Order=11)]
        public string AdId {
            get { return this.adId; } 
            set { this.adId = value; } 
        } 

        [DataMember(Name="vid", Order=12)]
        public string Vid {
            get { return this.vid; } 
            set { this.vid = value; } 
        } 

        [DataMember(Name="luid", Order=13)]
        public string Luid {
            get { return this.luid; } 
            set { this.luid = value; } 
        } 

        public SoyuzFlashParams()
        {
        }
    }
}
