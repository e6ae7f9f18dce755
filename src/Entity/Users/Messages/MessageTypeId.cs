/*
 * Identifies message types, mixing explicit values with implicit ones that count up from the last
 * explicit value above them. The listing order does not follow numeric order, but every member has
 * a distinct value.
 */
namespace Manager.Entity.Users.Messages
{
    public enum MessageTypeId
    {
        UserMessage = 10,
        BattleResult = 20,
        ReinforcmentArrived = 21,
        TroopsSentBack = 22,
        ResourcesArrived = 30,
        TechnologyResearched = 40,
        DrawingPartResearched = 41,
        DrawingPartArrived = 42,
        ClanInvited = 50,
        ClanAccepted = 51,
        ClanDeclined = 52,
        ClanCancelled = 53,
        /// <summary>
        /// The implicit run starts here. AllianceRequestAccepted becomes 61 and so on up to
        /// AllianceMemberDeleted at 69, so inserting a member inside this run would shift every
        /// value after it.
        /// </summary>
        AllianceInvited = 60,
        AllianceRequestAccepted,
        AllianceRequestDeclined,
        AllianceRemoved,
        AllianceRankChanged,
        AllianceAchievementCompleted,
        AllianceGlobalMessage,
        AllianceMemberAdded,
        AllianceMemberRankChanged,
        AllianceMemberDeleted,
        /// <summary>
        /// This member is set to 820 explicitly, so it does not continue the alliance run. The next
        /// line restarts counting at 90, and the diplomatic state members run from 90 to
        /// AllianceDiplomaticEventStateTerminated at 97.
        /// </summary>
        AllianceMemberRemovedByOtherUser = 820,
        AllianceDiplomaticStateOffered = 90,
        AllianceDiplomaticStateChanged,
        AllianceDiplomaticStateCancelled,
        AllianceDiplomaticStateTermination,
        AllianceDiplomaticStateTerminationCancelled,
        AllianceDiplomaticStateTerminationConfirmed,
        AllianceDiplomaticStateTerminated,
        AllianceDiplomaticEventStateTerminated,
        GlobalMissionRating = 110,
        PvPQuestRating = 120,
        /// <summary>
        /// ElderPlayerReturned takes 121, one past PvPQuestRating.
        /// </summary>
        ElderPlayerReturned,
        LapidusWithMailToClanLead = 130,
        /// <summary>
        /// NewLocationAdded at 70 sits just above AllianceMemberDeleted at 69, so the implicit
        /// alliance run above cannot grow without colliding with it.
        /// </summary>
        NewLocationAdded = 70,
        WeeklyRatingWinners = 80,
        WeeklyLoyaltyWinners = 81,
        VipStatusSet = 100,
        /// <summary>
        /// The VIP continuation members are 131 and 132 and RemovedRoadOverlap is 134, so 133 is
        /// unused. The teleportation members that follow run from 140 to 143.
        /// </summary>
        VipContinuationSucceded = 131,
        VipContinuationFailed = 132,
        RemovedRoadOverlap = 134,
        TeleportationSucceeded = 140,
        TeleportationFailed,
        TeleportationTargetHasMoved,
        TeleportationTargetIsInactive,
        TournamentFinish = 150,
        ThemedEventFinish = 151,
        /// <summary>
        /// The dynamic mine members are 160 to 162, and the alliance city members from 170 are 170
        /// to 172.
        /// </summary>
        DynamicMineResourcesArrived = 160,
        DynamicMineTargetMineHasExpired,
        DynamicMineRecoveredTroopsResourcesArrived,
        AllianceCityCreationResult = 170,
        AllianceCityUpgradeStart,
        AllianceCityTechnologyUpgradeStart,
        AllianceCityTeleportationResult = 180,
        AllianceCityBuyResourcesResult = 190,
        AllianceCityUnitsMoveBack = 195,
        AggressiveDepositRefund = 200,
        AllianceCitiesEnabled = 210,
        UserUnderNoviceProtection = 220,
        GeneralsLimitViolation = 240,
        InactiveAllianceDeleted = 250,
        /// <summary>
        /// These two members are 251 and 252, continuing from 250.
        /// </summary>
        DemotionInactiveLeader,
        SubstituteDemotionInactiveLeader,
        VipOfferTake = 510,
        /// <summary>
        /// The tower attack failures run from 600 to 605. The two generals reward members after
        /// them take 606 and 607, just below SuperAllianceInvitation at 610.
        /// </summary>
        GeneralsTowerAttackFailed_AllianceDeletion = 600,
        GeneralsTowerAttackFailed_OwnerInNotAllianceMember,
        GeneralsTowerAttackFailed_DuplicateGeneralTypeUsageAttempt,
        GeneralsTowerAttackFailed_TowerIsNotActive,
        GeneralsTowerAttackFailed_MonsterIsAlreadyBeingAttacked,
        GeneralsTowerAttackFailed_MonsterIsDead,
        GeneralsSummonEventRewardReceived,
        GeneralsRankUpEventRewardReceived,
        ReinforcementArrivedToDynamicMine = 850,
        BattlePassTroopsResurrected = 871,
        BattlePassEnded = 880,
        SuperAllianceInvitation = 610,
        SuperAllianceGlobalMessage,
        /// <summary>
        /// The special units members are 890 to 892. The later runs add only one implicit member
        /// each: GeneralsBattlePassEnded is 911.
        /// </summary>
        SpecialUnitsEventFinishedWithReward = 890,
        SpecialUnitsEventFinishedWithoutReward_User,
        SpecialUnitsEventFinishedWithoutReward_Alliance,
        MonthlyCarnivalRewardReceived = 900,
        GeneralsBattlePassPremiumBought = 910,
        GeneralsBattlePassEnded,
        LuckBasedEventSlotOpened = 920,
        GeneralsArrivedToWorldBoss = 930,
    }
}
