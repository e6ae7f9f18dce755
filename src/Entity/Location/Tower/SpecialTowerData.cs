/*
 * Size and image source for a special tower; neither property has a DataMember, so data contract
 * serialization leaves both out.
 */
using System.Runtime.Serialization;
using System.Drawing;

namespace Manager.Entity.Location.Tower {
    [DataContract]
    public class SpecialTowerData {
        public Point Size { get; set; }
        public string Src { get; set; }
    }
}
