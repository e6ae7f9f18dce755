/*
 * A serializable width and height pair, stored as integers under keys "w" and "h".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Slots
{
    [DataContract]
    public class SlotSize
    {
        [DataMember(Name = "w")]
        public int Width { get; set; }
        [DataMember(Name = "h")]
        public int Height { get; set; }
    }
}
