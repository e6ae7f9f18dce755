using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;
using Manager.Entity.Static.Mines;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data for mines.
    /// </summary>
    [DataContract]
    public class StaticMineData
    {
        /// <summary>
        /// List of cost and duration of mining missions.
        /// </summary>
        [DataMember(Name = "t")]
        public List<MineType> MineTypes { get; set; }

        /// <summary>
        /// Guards the one-time build of the id lookup so concurrent first calls do not both fill
        /// it.
        /// </summary>
        private static Object hashLocker = new Object();
        /// <summary>
        /// Built from MineTypes on first lookup and never rebuilt, so replacing MineTypes
        /// afterwards leaves lookups on the old list.
        /// </summary>
        private Dictionary<int, MineType> mineTypesHash;
        /// <summary>
        /// Returns description of requested MineType.
        /// </summary>
        /// <param name="typeId">Id of MineType to return.</param>
        /// <returns>Description of requested MineType.</returns>
        public MineType GetMineType(int typeId)
        {
            // No list means no lookup; returning null here also keeps CheckHash from iterating a
            // null list.
            if (MineTypes == null)
                return null;
            CheckHash();
            // Unknown ids yield null rather than a KeyNotFoundException.
            if (!mineTypesHash.ContainsKey(typeId))
                return null;
            return mineTypesHash[typeId];
        }

        /// <summary>
        /// Returns mine type name
        /// </summary>
        /// <param name="typeId">Type id to request</param>
        /// <returns>required mine type name</returns>
        public String GetMineTypeName(int typeId)
        {
            // find required mine type
            if (GetMineType(typeId) == null)
                return String.Empty;

            // return name
            if (mineTypesHash[typeId].TypeName == null)
                return String.Empty;
            // Safe to index directly because GetMineType above has already built the lookup and
            // confirmed the id.
            return mineTypesHash[typeId].TypeName.Value;
        }

        /// <summary>
        /// Checks whether we have hash initialized and create it otherwise.
        /// </summary>
        private void CheckHash()
        {
            lock (hashLocker)
                if (mineTypesHash == null)
                {
                    // Later entries with a repeated TypeId overwrite earlier ones, so the last one
                    // in the list wins.
                    mineTypesHash = new Dictionary<int, MineType>();
                    foreach (MineType type in MineTypes)
                        mineTypesHash[type.TypeId] = type;
                }
        }
    }
}
