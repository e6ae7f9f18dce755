/*
 * Tracks one general type's usage against its limits. Only the three counters are serialized; the
 * two flags are computed each time they are read.
 */
using Manager.Entity.Generals.Enums;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
	
	
    public class GeneralUsageAttempt
    {
        [DataMember(Name = "t")] public GeneralTypeIdEnum GeneralTypeId { get; set; }
        [DataMember(Name = "a")] public int UsagesAvailable { get; set; }
        [DataMember(Name = "u")] public int UsagesDone { get; set; }

        public bool Available
        {
            get
            {
                // True whenever the two counters differ, so 3 available with 1 done gives true,
                // and 3 with 3 gives false.
                return UsagesAvailable != UsagesDone;
            }

        }
        public bool CanRefresh {
            // Compares against the shared static maximum rather than UsagesAvailable. With a
            // maximum of 5, 4 uses done allows a refresh and 5 does not.
            get
            {
                return UsagesDone < StaticDataManager.Data.GeneralsTowerData.GeneralsMaxUsageCount;
            }
        }
    }
}
