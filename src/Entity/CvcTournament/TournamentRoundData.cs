/*
 * Gives the current round number and the total number of rounds under keys "c" and "a".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.CvcTournament
{
    [DataContract]
    public class TournamentRoundData
    {
        [DataMember(Name = "c")]
        public int CurrentRound { get; set; }

        [DataMember(Name = "a")]
        public int NumberOfRounds { get; set; }
    }
}
