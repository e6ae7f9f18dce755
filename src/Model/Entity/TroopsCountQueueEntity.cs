/*
 * Holds one queued troop order (a unit kind, a count and a Guid) and converts it to and from an
 * 11-character string. The first six characters come from the troop id's digits and the last five
 * are the zero-padded count.
 */
using System;
using System.Linq;

namespace Manager.Model.Entity {

    public class TroopsCountQueueEntity {

        /// <summary>
        /// A new entry has its own Guid, so the auto-buy window keys each row apart, and the
        /// unknown troop kind until one is chosen.
        /// </summary>
        public TroopsCountQueueEntity() {
            Guid = Guid.NewGuid();
            TroopsTypeNumber = TroopsVO.UNKNOWN_TROOPS.Tnum;
            RepeatTimes = 1;
        }

        /// <summary>
        /// The chosen kind's name and type number, as the auto-buy window shows them.
        /// </summary>
        public string TroopsType { get; set; }

        public string TroopsTypeNumber { get; set; }

        /// <summary>
        /// How many times the order is queued one after another.
        /// </summary>
        public int RepeatTimes { get; set; }

        public TroopsVO TroopsVO {
            get;
            set;
        }

        public int Count {
            get;
            set;
        }

        public Guid Guid {
            get;
            set;
        }

        /// <summary>
        /// Takes each decimal digit of TroopsID, lowers it by one (0 becomes 9), joins the first
        /// six, and appends Count padded to five digits.
        /// </summary>
        public string ToQueueItem() {
            string[] numbers = TroopsVO.TroopsID.ToString().Select(x => (Int32.Parse(x.ToString()) + 9) % 10).Select(x => x.ToString()).ToArray();
            return numbers[ 0 ] + numbers[ 1 ] + numbers[ 2 ] + numbers[ 3 ] + numbers[ 4 ] + numbers[ 5 ] + Count.ToString().PadLeft(5, '0');
        }

        /// <summary>
        /// Reads six digit characters, raises each by one (9 becomes 0) and weighs them by place
        /// value, so "12345600042" gives id 234567 and count 42. Input shorter than 11 characters
        /// or with non-digits throws, and characters past the eleventh are ignored.
        /// </summary>
        public static TroopsCountQueueEntity Create(string value) {
            string numbers = value.Substring(0, 6);
            int count = Int32.Parse(value.Substring(6, 5));

            int id = (Int32.Parse(numbers[ 0 ].ToString()) + 1) % 10 * 100000;
            id += (Int32.Parse(numbers[ 1 ].ToString()) + 1) % 10 * 10000;
            id += (Int32.Parse(numbers[ 2 ].ToString()) + 1) % 10 * 1000;
            id += (Int32.Parse(numbers[ 3 ].ToString()) + 1) % 10 * 100;
            id += (Int32.Parse(numbers[ 4 ].ToString()) + 1) % 10 * 10;
            id += (Int32.Parse(numbers[ 5 ].ToString()) + 1) % 10;

            // Returns null instead of throwing when the decoded id has no registered troop kind.
            if (!Enums.HasTroopsVO(id)) {
                return null;
            }

            TroopsCountQueueEntity vo = new TroopsCountQueueEntity();
            vo.TroopsVO = Enums.GetTroopsVO(id);
            vo.Count = count;
            // Every parse gets a new Guid, so parsing the same string twice yields two distinct
            // entries.
            vo.Guid = Guid.NewGuid();
            return vo;
        }
    }
}
