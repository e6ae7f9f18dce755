/*
 * Sector search request made of boolean BY_ flags and plain value fields for coordinates, radius,
 * level bounds, names and IDs, with no logic here tying them together.
 */
namespace Manager.Domain.WebService.Request
{
    public class SearchSectorsRequest : BaseServerRequest
    {

        /// <summary>
        /// Flags and values are independent properties, and nothing here checks that a set flag has
        /// its value filled in.
        /// </summary>
        public bool BY_USE_COORDINATES { get; set; }
        public bool BY_RADIUS { get; set; }
        public bool BY_LEVEL_MIN { get; set; }
        public bool BY_LEVEL_MAX { get; set; }
        public bool BY_SECTOR { get; set; }
        public bool BY_SECTOR_ACCURATE { get; set; }
        public bool BY_ALLIANCE { get; set; }
        public bool BY_ALLIANCE_ACCURATE { get; set; }
        public bool BY_SOCIALID { get; set; }
        public bool BY_USERNAME { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int RADIUS { get; set; }
        public int LEVEL_MAXIMUM { get; set; }
        public int LEVEL_MINIMUM { get; set; }
        public string SECTORNAME { get; set; }
        public string ALLIANCENAME { get; set; }
        public string SOCIALID { get; set; }
        public string USERNAME { get; set; }

    }
}
