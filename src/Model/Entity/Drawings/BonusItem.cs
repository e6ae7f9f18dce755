using System.Runtime.Serialization;

namespace Manager.Model.Entity.Drawings
{
    /// <summary>
    /// The resource bonus an account bought for one technology with a boost.
    /// </summary>
    [DataContract]
    public class BonusItem
    {
        [DataMember(Name = "m")]
        public double Metal { get; set; }

        [DataMember(Name = "c")]
        public double Crystal { get; set; }

        [DataMember(Name = "d")]
        public double Deuterium { get; set; }
    }
}
