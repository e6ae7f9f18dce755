using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    /// <summary>
    /// The account's sciences that the towers tab reads: the mobilizer science.
    /// </summary>
    [DataContract]
    public class AccountScience
    {
        [DataMember(Name = "m")]
        public ScienceItem Mobilizer { get; set; } = new ScienceItem();

        [DataContract]
        public class ScienceItem
        {
            /// <summary>
            /// The science's upgrade, in percent (100: none).
            /// </summary>
            [DataMember(Name = "d")]
            public double DynamicUpgradParam { get; set; } = 100;
        }
    }
}
