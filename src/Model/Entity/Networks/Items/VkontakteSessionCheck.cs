/*
 * Carries three string values read from or written to a data-contract payload under the keys to,
 * al_page and hash. It does no checking of its own and leaves their meaning to its callers.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    [Serializable]
    [DataContract]
    public class VkontakteSessionCheck
    {
        private string to;

        private string alPage;

        private string hash;

        /// <summary>
        /// These members have no Order, so they are written alphabetically by data-member name:
        /// al_page, hash, to.
        /// </summary>
        [DataMember(Name = "to")]
        public string To
        {
            get
            {
                return this.to;
            }
            set
            {
                this.to = value;
            }
        }

        [DataMember(Name = "al_page")]
        public string AlPage
        {
            get
            {
                return this.alPage;
            }
            set
            {
                this.alPage = value;
            }
        }

        [DataMember(Name = "hash")]
        public string Hash
        {
            get
            {
                return this.hash;
            }
            set
            {
                this.hash = value;
            }
        }

        public VkontakteSessionCheck()
        {
        }
    }
}
