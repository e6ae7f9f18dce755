/*
 * Holds one user's id, first and last name and large photo address as strings, mapped for
 * data-contract serialization under snake_case keys. Both constructors fill the same four
 * properties through their setters.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    [Serializable]
    [DataContract]
    public class VkontakteUserVO
    {
        private string id;

        private string firstName;

        private string lastName;

        private string photoBig;

        /// <summary>
        /// Order fixes the sequence in which members are written. The values run 0, 1, 2, 4, and
        /// only their relative order matters, so PhotoBig is still written last.
        /// </summary>
        [DataMember(Name = "id", Order = 0)]
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        [DataMember(Name = "first_name", Order = 1)]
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

        [DataMember(Name = "last_name", Order = 2)]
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

        [DataMember(Name = "photo_big", Order = 4)]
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
        /// There is no parameterless constructor. DataContractSerializer builds instances without
        /// running any constructor, so a deserialized object gets its values only from the payload.
        /// </summary>
        public VkontakteUserVO(string id, string firstName, string lastName, string photoBig)
        {
            this.Id = id;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.PhotoBig = photoBig;
        }

        public VkontakteUserVO(string id, string firstName, string lastName, string photoBig, string sex)
        {
            this.Id = id;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.PhotoBig = photoBig;
        }
    }
}
