/*
 * Holds the deserialized slot layout and each slot kind's size. Assigning SlotsAll rebuilds two
 * static lookups, by id and by kind, shared by every instance, so the latest assigned list answers
 * all static queries. Size and rectangle queries combine that lookup with this instance's sizes.
 */
using Manager.Entity.Slots;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Web;

namespace Manager.Entity.Static
{
    [DataContract]
    public class StaticSlotsManager
    {
        private List<SlotData> _slotsAll;

        /// <summary>
        /// Width and height per slot kind; GetSlotSizeById throws when a slot's kind has no entry.
        /// </summary>
        [DataMember(Name = "z")]
        public Dictionary<SlotKindId, SlotSize> SlotSizeData{ get; set; }
        [DataMember(Name = "s")]
        public List<SlotData> SlotsAll
        {
            get
            {
                return _slotsAll;
            }

            set
            {
                _slotsAll = value;
                CreateHash();
            }
        }

        public static Dictionary<int, SlotData> SlotsById;
        public static Dictionary<SlotKindId, List<SlotData>> SlotsByType;

        private void CreateHash()
        {
            SlotsById = new Dictionary<int, SlotData>();
            SlotsByType = new Dictionary<SlotKindId, List<SlotData>>();
        
            // A null list still leaves both lookups empty rather than null, so the static getters
            // then return null for every query.
            if (_slotsAll == null)
                return;

            foreach (var slot in _slotsAll)
            {
                // For duplicate ids the first slot is kept in SlotsById, yet every slot,
                // duplicates included, is added to its kind's list.
                if (!SlotsById.ContainsKey(slot.ID))
                    SlotsById[slot.ID] = slot;

                if (!SlotsByType.ContainsKey(slot.SlotKindId))
                    SlotsByType[slot.SlotKindId] = new List<SlotData>();

                SlotsByType[slot.SlotKindId].Add(slot);
            }
        }

        public static SlotData GetSlotById(int slotId)
        {
            if (SlotsById == null)
                return null;

            if (!SlotsById.ContainsKey(slotId))
                return null;

            return SlotsById[slotId];
        }

        public static List<SlotData> GetSlotsByKindId(SlotKindId kindId)
        {
            if (SlotsByType == null)
                return null;

            if (!SlotsByType.ContainsKey(kindId))
                return null;

            // Returns the stored list itself, so changes a caller makes to it show up in later
            // lookups.
            return SlotsByType[kindId];
        }

        public Point GetSlotSizeById(int id)
        {
            SlotData slotData = GetSlotById(id);
            if (slotData == null)
                throw new ApplicationException(string.Format("Can't find slot by id {0}", id));

            if (!SlotSizeData.ContainsKey(slotData.SlotKindId))
                throw new ApplicationException(string.Format("Can't find slot size by id {0}", id));

            SlotSize size = SlotSizeData[slotData.SlotKindId];

            // check if object is rotated
            if ((slotData.SlotKindId == SlotKindId.GATE && slotData.ID == 5001) || (slotData.SlotKindId == SlotKindId.WALL && slotData.ID >= 4500 ))
            {
                // A gate with id 5001 or a wall with id 4500 or above is rotated, so width 2,
                // height 1 comes back as X 1, Y 2.
                return new Point(size.Height, size.Width);
            }
            else
            {
                return new Point(size.Width, size.Height);
            }
        }

        private Rectangle GetSlotRectById(int id)
        {
            SlotData slotData = GetSlotById(id);
            if (slotData != null)
            {
                Point size = this.GetSlotSizeById(id);
                // The Point's X carries the width and Y the height, as GetSlotSizeById returns
                // them.
                return new Rectangle(slotData.X, slotData.Y, size.X, size.Y);
            }

            throw new ApplicationException(string.Format("Can't find slot by id {0}", id));          
        }
    }
}
