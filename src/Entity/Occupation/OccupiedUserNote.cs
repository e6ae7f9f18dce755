using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Occupation
{
    /// <summary>
    /// Marked both Serializable and DataContract, so it can be used with either serializer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OccupiedUserNote
    {
        [DataMember(Name = "i")]
        public int UserId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "v")]
        public double LastVisitDate { get; set; }

        /// <summary>
        /// Where the occupied sector stands, and when its occupation is fixed (seconds since 1970;
        /// 0 when it is).
        /// </summary>
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        [DataMember(Name = "e")]
        public long EventEnd { get; set; }
    }
}
