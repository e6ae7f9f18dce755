/*
 * Wraps a payload whose user records sit in an array under the key response, each read into a
 * VkontakteVO. If the key is absent, the array stays null.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    [Serializable]
    [DataContract]
    public class VkontakteGetAccountInfosResponse
    {
        private VkontakteVO[] vkontakteUsers;

        [DataMember(Name = "response")]
        public VkontakteVO[] VkontakteUsers
        {
            get
            {
                return this.vkontakteUsers;
            }
            set
            {
                this.vkontakteUsers = value;
            }
        }

        public VkontakteGetAccountInfosResponse()
        {
        }
    }
}
