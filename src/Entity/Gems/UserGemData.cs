/*
 * Serializable gem state for a user: a counter for the next object id, the gems as GeoSceneObject
 * entries and an active count.
 */
using Manager.Entity.Scene.Objects;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Gems
{
    [DataContract]
    public class UserGemData
    {
        [DataMember(Name = "n")]
        public int NextObjectId
        {
            get
            {
                return _nextObjectId;
            }
            set
            {
                _nextObjectId = value;
            }
        }

        /// <summary>
        /// DataContractSerializer skips constructors and field initializers, so if the "n" key is
        /// absent, a deserialized object starts at 0 rather than 1.
        /// </summary>
        private int _nextObjectId = 1;

        [DataMember(Name = "g")]
        public List<GeoSceneObject> Gems { get; set; }

        [DataMember(Name = "s")]
        public int ActiveGemsCount { get; set; }
    }
}
