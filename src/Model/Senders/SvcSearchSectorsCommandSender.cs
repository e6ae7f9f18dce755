/*
 * Holds sector search criteria, pairing each SearchBy flag with the value it selects: coordinates,
 * radius, level bounds, names and social id.
 */
namespace Manager.Model.Senders
{
    public class SvcSearchSectorsCommandSender
    {
        public bool SearchByUseCoordinates { get; set; }

        public bool SearchByRadius { get; set; }

        public bool SearchByLevelMaximum { get; set; }

        public bool SearchByLevelMinimum { get; set; }

        /// <summary>
        /// The accurate and plain name flags share one SectorName or AllianceName value each.
        /// </summary>
        public bool SearchBySectorNameAccurate { get; set; }

        public bool SearchByAllianceNameAccurate { get; set; }

        public bool SearchBySocialId { get; set; }

        public bool SearchBySectorName { get; set; }

        public bool SearchByAllianceName { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Radius { get; set; }

        public int LevelMaximum { get; set; }

        public int LevelMinimum { get; set; }

        public string SectorName { get; set; }

        public string AllianceName { get; set; }

        public string SocialId { get; set; }

        /// <summary>
        /// Not a search criterion; marks whether found sectors go into the database.
        /// </summary>
        public bool AddResultToDatabase { get; set; }
    }
}
