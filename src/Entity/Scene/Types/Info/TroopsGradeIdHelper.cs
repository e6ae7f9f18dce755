/*
 * Maps a troops ID to a TroopsGradeId by a linear search in two fixed five-element lists.
 */
using System.Collections.Generic;

namespace Manager.Entity.Scene.Types.Info
{
    public class TroopsGradeIdHelper
    {
        private static List<int> _grade1 = new List<int>
        {
            11000,
            11001,
            11002,
            11003,
            11004
        };

        private static List<int> _grade2 = new List<int>
        {
            11100,
            11101,
            11102,
            11103,
            11104
        };

        /// <summary>
        /// _grade1 is checked first, but the two lists share no IDs, so the order does not change
        /// results. An ID in neither list, such as 11005, returns the zero value of TroopsGradeId.
        /// </summary>
        public static TroopsGradeId GetGradeByTroopsId(int id)
        {
            if (_grade1.IndexOf(id) != -1)
            {
                return TroopsGradeId.GRADE_1;
            }
            if (_grade2.IndexOf(id) != -1)
            {
                return TroopsGradeId.GRADE_2;
            }
            return 0;
        }
    }
}
