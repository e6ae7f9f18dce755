/*
 * Holds one user record from a response array: a numeric id, names, nickname, screen name,
 * birthday, time zone, three photo addresses and an online value, each mapped to its payload key.
 * The properties are plain stores with no validation or conversion, so callers read exactly what
 * the payload sent.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    [Serializable]
    [DataContract]
    public class VkontakteVO
    {
        /// <summary>
        /// When the payload leaves a key out, the numeric fields keep their CLR default of 0. A
        /// uid, timezone or online value of 0 therefore cannot be told apart from a missing one.
        /// </summary>
        private int uid;

        private string firstName;

        private string lastName;

        private string nickName;

        private string screenName;

        /// <summary>
        /// The birthday is kept as the raw string from the payload and is never parsed here, so any
        /// partial or odd form passes through unchanged.
        /// </summary>
        private string birthday;

        /// <summary>
        /// Held as a double, so a fractional offset such as 5.5 is kept exactly as sent.
        /// </summary>
        private double timezone;

        private string photo;

        private string photoMedium;

        private string photoBig;

        private int isOnline;

        [DataMember(Name = "uid")]
        public int UID
        {
            get
            {
                return this.uid;
            }
            set
            {
                this.uid = value;
            }
        }

        [DataMember(Name = "first_name")]
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }

        [DataMember(Name = "last_name")]
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }

        [DataMember(Name = "nickname")]
        public string NickName
        {
            get
            {
                return this.nickName;
            }
            set
            {
                this.nickName = value;
            }
        }

        [DataMember(Name = "screen_name")]
        public string ScreenName
        {
            get
            {
                return this.screenName;
            }
            set
            {
                this.screenName = value;
            }
        }

        [DataMember(Name = "bdate")]
        public string Birthday
        {
            get
            {
                return this.birthday;
            }
            set
            {
                this.birthday = value;
            }
        }

        [DataMember(Name = "timezone")]
        public double Timezone
        {
            get
            {
                return this.timezone;
            }
            set
            {
                this.timezone = value;
            }
        }

        [DataMember(Name = "photo")]
        public string Photo
        {
            get
            {
                return this.photo;
            }
            set
            {
                this.photo = value;
            }
        }

        [DataMember(Name = "photo_medium")]
        public string PhotoMedium
        {
            get
            {
                return this.photoMedium;
            }
            set
            {
                this.photoMedium = value;
            }
        }

        [DataMember(Name = "photo_big")]
        public string PhotoBig
        {
            get
            {
                return this.photoBig;
            }
            set
            {
                this.photoBig = value;
            }
        }

        /// <summary>
        /// Kept as an int rather than a bool. The payload's numeric value is read as is, and
        /// callers must compare it as a number.
        /// </summary>
        [DataMember(Name = "online")]
        public int IsOnline
        {
            get
            {
                return this.isOnline;
            }
            set
            {
                this.isOnline = value;
            }
        }

        /// <summary>
        /// Deserialization does not call this constructor. It serves callers that build an instance
        /// and then set its properties one by one.
        /// </summary>
        public VkontakteVO()
        {
        }
    }
}
