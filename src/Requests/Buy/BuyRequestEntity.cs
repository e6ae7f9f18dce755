/*
 * Describes what to buy: the scene object under "o" plus two flags, "g" and "n", that start false
 * and must be set by the caller after construction.
 */
using System.Runtime.Serialization;
using Manager.Entity.Scene.Objects;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class BuyRequestEntity
    {
        [DataMember(Name = "o")]
        public GeoSceneObject GeoSceneObject { get; set; }

        [DataMember(Name = "g")]
        public bool GoldBuy { get; set; }

        [DataMember(Name = "n")]
        public bool BuyInstantly { get; set; }

        public BuyRequestEntity(GeoSceneObject geoSceneObject)
        {
            this.GeoSceneObject = geoSceneObject;
        }
    }
}
