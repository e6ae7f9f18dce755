/*
 * Names rating categories with explicit codes that leave gaps. Members prefixed User take 1 to 8,
 * and the rest take 10 to 16, 25, 30, 50, 51 and 60, so no member has the default value 0.
 */
namespace Manager.Entity.Ratings
{
    public enum RatingType
    {
        UserAttacker = 1,
        UserDefender = 2,
        UserRobber = 3,
        UserOccupant = 4,
        UserRaids = 5,
        UserOccupantResources = 6,
        UserPvPAllTime = 7,
        UserFutureRaids = 8,
        AllianceLevel = 10,
        AllianceTerritory = 11,
        AllianceChallenges = 12,
        AllianceWars = 13,
        AllianceInfluence = 14,
        AlliancePureTerritory = 15,
        LoyaltyProgramWinner = 16,
        Tournament = 25,
        CollectableThemedItems = 30,
        AllianceLastCvCScores = 50,
        AllianceNextCvCPosition = 51,
        AllianceGeneralsTower = 60
    }
}
