/*
 * Purchase request sending a buy entity under key "o", built either from a scene object or from a
 * prepared entity.
 */
using System.Runtime.Serialization;
using Manager.Entity.Scene.Objects;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class BuyRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public BuyRequestEntity BuyRequestEntity { get; set; }

        /// <summary>
        /// The new entity's gold and instant flags stay false.
        /// </summary>
        public BuyRequest(GeoSceneObject geoSceneObject): this(new BuyRequestEntity(geoSceneObject))
        {
        }

        public BuyRequest(BuyRequestEntity entity)
        {
            this.BuyRequestEntity = entity;
        }
    }
}
