/*
 * One resource transfer record: the user id, the date and the resources moved.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.World {
    [DataContract]
    public class ResourceTransfer {
        [DataMember(Name = "u")]
        public int UserId { get; set; }
        [DataMember(Name = "d")]
        public double Date { get; set; }
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        #region internal fields
        /// <summary>
        /// These display fields are not DataMembers, so serialization ignores them and they stay
        /// unset until assigned in code.
        /// </summary>
        public string UserName { get; set; }

        public DateTime DateTime { get; set; }
        public string ResourceName { get; set; }
        #endregion
    }
}
