/*
 * Occupation settings read from serialized config. Enabled is false on a constructed instance and
 * becomes true once deserialization completes, whatever data was read.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [Serializable]
    [DataContract]
public class OccupationSettings
    {
        public static String JsonAttribute = "occ:";
        
        private bool _enabled=true;
        public OccupationSettings()
        {
            _enabled = false;
        }

        [OnDeserialized]
        protected void OnDeserializedHandler(StreamingContext context)
        {
            _enabled = true;
        }

        public Boolean Enabled
        {
            get { return _enabled; }
        }

        [DataMember(Name = "u")]
        public Int32 MaximumOccupiedUsers { get; set; }

        [DataMember(Name = "c")]
        public Double CollectionStartDelayHours { get; set; }

        [DataMember(Name = "m")]
        public Double MinimumCollectionPeriod { get; set; }

        [DataMember(Name = "n")]
        public Double MaximumCollectionPeriod { get; set; }

        [DataMember(Name = "f")]
        public Double OccupiedUserMiningCoeff { get; set; }

        [DataMember(Name = "h")]
        public Double MaximumCollectedResourcesPerHour { get; set; }

        /// <summary>
        /// The hourly rate starts at 100 and grows by 5 per level, is capped by
        /// MaximumCollectedResourcesPerHour, then scaled. Level 10, cap 200 and coefficient 1.5
        /// give min(200, 150) × 1.5 = 225; with cap 120 the result is 180.
        /// </summary>
        public Double GetCollectingResourcesPerHour(Int32 level, Double collectionCoeff)
        {
            return Math.Min(MaximumCollectedResourcesPerHour, 100 + level * 5) * collectionCoeff;
        }

    }
}
