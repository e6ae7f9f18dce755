/*
 * Holds a user's antigen spending record, exchanged through data contracts under one-letter keys.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Location
{
    [DataContract]
    public class AntigenMutation {
        [DataMember(Name = "u")]
        public Int32 UserId { get; set; }

        [DataMember(Name = "d")]
        public double Date { get; set; }

        [DataMember(Name = "a")]
        public double AntigenSpent { get; set; }

        /// <summary>
        /// Not a data member, so serialization leaves this and DateTime unset.
        /// </summary>
        public string UserName { get; set; }
        public DateTime DateTime { get; set; }
    }
}
