/*
 * Serializable squad holding a list of general ids under key g.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {

    [DataContract]
    public class GeneralsSquad {

        [DataMember(Name = "g")]
        public List<int> GeneralIds {
            get;
            set;
        }
    }
}
