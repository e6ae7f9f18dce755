/*
 * An in-memory pack of slots, not a data contract. It keeps SlotIds for lookups and SlotsData,
 * whose availability follows the Bought flag.
 */
using System.Collections.Generic;

namespace Manager.Entity.Slots
{
    public class SectorSlotExtensionPack
    {
        private bool _bought;
        
        public List<int> SlotIds { get; set; }
        public List<SlotData> SlotsData { get; set; }

        public bool Bought
        {
            get
            {
                return _bought;
            }
            set
            {
                _bought = value;
                // Setting Bought copies the value into the Available flag of every SlotData, so
                // SlotsData must be non-null before the setter runs.
                foreach (var slotData in SlotsData)
                {
                    if (slotData.Available != value)
                    {
                        slotData.Available = value;
                    }
                }
            }
        }

        /// <summary>
        /// Performs a linear scan over SlotIds and returns false for an empty list.
        /// </summary>
        public bool Contains(int value)
        {
            foreach (var slotId in SlotIds)
            {
                if (slotId == value) return true;
            }

            return false;
        }
    }
}
