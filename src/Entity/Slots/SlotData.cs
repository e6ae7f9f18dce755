/*
 * A serializable slot placement: an id, an x and y position, a SlotKindId, and mirrored and hidden
 * flags, plus an in-memory Available flag.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Slots
{
    [DataContract]
    public class SlotData : ICloneable
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }
        [DataMember(Name = "x")]
        public int X { get; set; }
        [DataMember(Name = "y")]
        public int Y { get; set; }
        [DataMember(Name = "k")]
        public SlotKindId SlotKindId { get; set; }
        [DataMember(Name = "m")]
        public bool IsMirrored { get; set; }
        [DataMember(Name = "h")]
        public bool IsHidden { get; set; }

        public bool Available { get { return _available; } set { _available = value; } }
        /// <summary>
        /// Not a data member. Deserialization skips this initializer, so Available starts false
        /// rather than true on a deserialized instance.
        /// </summary>
        private bool _available = true;

        public object Clone()
        {
            // Makes a shallow copy in which every field, including Available, is copied as it
            // stands.
            return this.MemberwiseClone();
        }
    }
}
