/*
 * Serializable box record with its own Id, an AngelmonId and an ExpireTime stored as a double,
 * under the keys i, a and e.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {
    [DataContract]
    public class AngelmonBox {

        [DataMember(Name = "i")]
        public int Id {
            get;
            set;
        }

        [DataMember(Name = "a")]
        public int AngelmonId {
            get;
            set;
        }

        [DataMember(Name = "e")]
        public double ExpireTime {
            get;
            set;
        }
    }
}
