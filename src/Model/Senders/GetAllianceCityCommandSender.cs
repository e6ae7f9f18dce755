/*
 * Holds the alliance, revision and segment numbers for an alliance city request.
 */
namespace Manager.Model.Senders
{
    public class GetAllianceCityCommandSender
    {
        public int AllianceId { get; set; }

        public int Revision { get; set; }

        public int SegmentId { get; set; }
    }
}
