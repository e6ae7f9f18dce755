/*
 * Names integer codes for failure conditions of the game logic, one enum member per condition.
 * Members that share a prefix mostly sit in their own block of numbers, for example shop codes
 * from 101, alliance codes from 3001 and inventory codes from 7000. The values below zero cover
 * account restrictions, bans, request limits and server states. Only some members carry an
 * explicit value. Each other member takes the value of the member written just before it plus one,
 * so the order of the lines is part of the numbering and inserting or moving a line shifts every
 * implicit value after it.
 */
namespace Manager.Entity
{
	/// <summary>
	/// The underlying type is int because none is given. Several names share one value: 2120, 3003,
	/// 3312 and 18000 to 18002 each have two names. Enum.GetName or ToString on such a value
	/// returns only one of its names. A switch over this enum cannot list both names of one value
	/// as separate case labels.
	/// </summary>
	public enum GeotopiaLogicExceptionCode
	{
		/// <summary>
		/// The negative codes are written out of numeric order (-6, -7, -5, -4, -8, -14, -15, -3,
		/// -2, -1). The order has no effect here because every one of them is set explicitly.
		/// </summary>
		IP_IS_BANNED = -6,
		AccountRestriction_CanNotBeAttacked = -7,
		AccountRestriction_MessagesSendingForbidden = -5,
		AccountRestriction_TradingUnitsForbidden = -4,
		AccountRestriction_TradingUnitsAreLimmitedByCurse = -8,
		UserRequestLimitReached = -14,
		IpAddressRequestLimitReached = -15,
		USER_IS_BANNED = -3,
		SERVER_UNAVAILABLE = -2,
		SERVER_UNKNOWN = -1,
		/// <summary>
		/// UNKNOWN has no initializer and follows SERVER_UNKNOWN = -1, so it is 0. That is also the
		/// value of default(GeotopiaLogicExceptionCode) and of any field of this type that was
		/// never assigned.
		/// </summary>
		UNKNOWN,
		/// <summary>
		/// Starts an implicit run: GENERIC_OBJECT_TYPE_MISMATCH is 2, and the run goes on down to
		/// Generic_UserIsUnderElderProtection at 18. Nothing takes 19, because the next member is
		/// set to 20.
		/// </summary>
		GENERIC_OBJECT_NOT_FOUND = 1,
		GENERIC_OBJECT_TYPE_MISMATCH,
		GENERIC_OBJECTS_DATA_MISMATCH,
		GENERIC_INVALID_OBJECT_LEVEL,
		GENERIC_NOT_ENOUGH_RESOURCES,
		GENERIC_TROOPS_WRONG_COUNT,
		GENERIC_USER_LEVELS_MISMATCH,
		GENERIC_OBJECT_TYPE_NOT_FOUND,
		GENERIC_INVALID_OBJECT_TYPE,
		Generic_NotEnoughFriends,
		Generic_UserIsNotFriend,
		Generic_InsufficientUserLevel,
		Generic_WrongResources,
		Generic_WrongTroops,
		Generic_UserIsNotPlacedOnMap,
		Generic_FunctionalityIsDisabledForUser,
		Generic_FunctionalityIsDisabled,
		Generic_UserIsUnderElderProtection,
		Generic_NoUserOrLocationFound = 20,
		/// <summary>
		/// The explicit 1515 places this Generic member inside the unit numbers, between
		/// Unit_TargetIsInactive (1513) and UNIT_AVP_FUNCTIONALITY_DISABLED (1516).
		/// </summary>
		Generic_TargetUserIsNotPlacedOnMap = 1515,
		Generic_InvalidClientVersion = 99,
		/// <summary>
		/// -100 is the only negative value outside the range -15 to -1.
		/// </summary>
		Generic_MoreThanOneClient = -100,
		/// <summary>
		/// Shop codes run 101 to 109 implicitly, then restart at 151 (to 154) and at 157 (to 161).
		/// This leaves 110 to 150 and 155 to 156 without a name.
		/// </summary>
		SHOP_OBJECT_CANNOT_BE_BOUGHT = 101,
		SHOP_NOT_ENOUGH_RESOURCES,
		SHOP_REQUIRED_OBJECT_MISSING,
		SHOP_OBJECT_OF_SAME_GROUP_IN_PROGRESS,
		SHOP_OBJECT_LIMIT_REACHED,
		SHOP_MAXIMUM_LEVEL_REACHED,
		SHOP_EXISTING_OBJECTS_OF_SAME_TYPE_SHOULD_HAVE_MAX_LEVEL,
		SHOP_TROOPS_WRONG_COUNT_TO_BUY,
		SHOP_OBJECT_DOES_NOT_HAVE_GOLD_PRICE,
		SHOP_TOO_LOW_MONEY_BALANCE = 151,
		SHOP_CONSTRUCTION_WORKERS_COUNTlIMIT_REACHED,
		SHOP_NOT_ENOUGH_CONSTRUCTION_BLOCKS,
		SHOP_TROOPS_QUEUE_LIMIT_REACHED,
		SHOP_ADDITIONAL_WORKER_NOT_ENOUGH_TIME = 157,
		SHOP_ADDITIONAL_WORKER_CANNOT_REPLACE,
		SHOP_AVP_UNITS_CANNOT_FIND_SLOT,
		SHOP_AVP_UNITS_CANNOT_BE_BOUGHT,
		SHOP_AVP_SLOT_CANNOT_BE_BOUGHT,
		DRAWING_ALREADY_EXISTS = 201,
		DRAWING_NOT_COLLECTED,
		DRAWING_NOT_FOUND,
		DRAWING_PART_NOT_FOUND,
		Drawing_UserStationAlreadyClicked,
		Drawing_PartNotSet,
		TECHNOLOGY_ALREADY_EXISTS = 300,
		SECTOR_REGULAR_BUILDINGS_SQUARE = 401,
		SECTOR_DEFENSIVE_BUILDINGS_SQUARE,
		SECTOR_WALLS_ARE_LONGER_THEN_POSSIBLE,
		SECTOR_INVALID_NAME,
		SECTOR_SCENES_DATA_MISMATCH,
		SECTOR_BUILDING_IS_NOT_BROKEN,
		SECTOR_YOU_ALREADY_REPAIRED_BUILDING_FOR_USER_TODAY,
		/// <summary>
		/// Sector codes take 401 to 407, then 409 to 412 and 420 to 421, so 408 has no name.
		/// </summary>
		SECTOR_BUILDING_COULD_NOT_BE_CLICKED = 409,
		SECTOR_BUILDING_HAS_NO_LOCAL_STORAGE,
		SECTOR_TOO_EARLY_TO_COLLECT_RESOURCES,
		SECTOR_BUILDING_CAN_BE_REPAIRED_BY_OWNER_ONLY,
		SECTOR_ROAD_OVERLAP = 420,
		SECTOR_RENAMING_BLOCKED,
		TRADING_NOT_ENOUGH_CARAVANS = 501,
		TRADING_INVALID_OFFER,
		TRADING_SAME_RESOURCES_OFFERED,
		TRADING_SAME_DRAWINGS_OFFERED,
		TRADING_INVALID_EXCHANGE_RATE,
		TRADING_OFFER_ALREADY_ACCEPTED_OR_REMOVED_BY_OWNER,
		TRADING_DAILY_CREATE_OFFER_LIMIT_REACHED,
		TRADING_CAPACITY_DAILY_LIMIT_REACHED,
		TRADING_DRAWING_IS_NOT_TRADABLE,
		TRADING_OFFER_IS_OBSOLETE,
		SECTOR_EXTENSION_EXTENSION_NOT_FOUND = 601,
		SECTOR_EXTENSION_SMALLER_EXTENSION_SHOULD_BE_BOUGHT,
		SECTOR_EXTENSION_SECTOR_IS_GREATER_OR_EQUALS_TO_EXTENSION,
		BOOST_OBJECT_ID_NOT_SET = 701,
		BOOST_BOOST_NOT_FOUND,
		BOOST_OBJECT_NOT_FOUND_OR_NOT_CONSTRUCTING,
		BOOST_RESOURCE_MINING_BOOST_ALREADY_ACTIVE,
		BOOST_CAN_NOT_BOOST_BROKEN_BUILDING,
		BOOST_CAN_NOT_BOOST_BUILDING,
		/// <summary>
		/// Points codes take 801 to 803 through the implicit run.
		/// </summary>
		POINTS_OBJECT_HAS_ZERO_LEVEL = 801,
		POINTS_OBJECT_IS_CONSTRUCTING,
		POINTS_NEGATIVE_AMOUNT_TO_ADD,
		UserResourceFlow_LimitReached = 901,
		UserResourceFlow_ResourceCaravansTotalDailyLimitReached,
		UserResourceFlow_ResourceCaravansUserDailyLimitReached,
		UserResourceFlow_DrawingCaravansTotalDailyLimitReached,
		UserResourceFlow_ReceipientIncommingLimitReached,
		UserResourceFlow_ReceipientIncommingDrawigsLimitReached,
		TREASURE_INVALID_BOX_REQUEST = 1001,
		TREASURE_OPENED_BOXES_LIMIT_REACHED,
		TREASURE_OPENED_FRIENDS_BOXES_LIMIT_REACHED,
		TROOPS_ROBBERY_LIMIT_REACHED = 1101,
		TROOPS_CANNOT_PERFORM_HOSTILE_ACTIONS_AGAINST_ALLIES,
		Troops_CountNotSet,
		Troops_UnitSizeLimitReached,
		Troops_MissileStrikesLimitReached,
		Troops_MissileStrikeSizeLimitReached,
		TROOPS_REINFORCEMENT_LIMIT_EXCEEDED,
		TROOPS_UNITS_LIMIT_EXCEEDED,
		TROOPS_OUTGOING_UNITS_LIMIT_EXCEEDED,
		ROBBERY_PRIORITIZE_RESOURCE_EFFECT_NOT_EXIST,
		/// <summary>
		/// This value, 1407, continues the CANCEL block declared further down, which runs 1401 to
		/// 1406. The two unit names that follow take 1504 and 1505.
		/// </summary>
		Cancel_CouldNotCancelMissileStrike = 1407,
		Unit_TargetIsNotSupportedByChosenMissiles = 1504,
		Unit_TargetSectorIsOccupiedByUnitOwner,
		FAILED_TO_ADD_CREADIT_STRANGE_VOTES_VALUE = 1201,
		KIT_ALREADY_BOUGHT_TODAY = 1301,
		KIT_WRONG_USER_LEVEL,
		KIT_COMMAND_CENTER_REQUIRED,
		/// <summary>
		/// The implicit run 1401 to 1406 ends just below the explicit 1407 declared earlier. A
		/// member added after CANCEL_CANCEL_IS_NOT_ALLOWED without an initializer would take 1407
		/// and share it with Cancel_CouldNotCancelMissileStrike.
		/// </summary>
		CANCEL_OBJECT_NOT_FOUND_OR_NOT_CONSTRUCTING = 1401,
		CANCEL_CANCELLATION_PERIOD_IS_OVER,
		CANCEL_COULD_NOT_CANCEL_TRADING_OFFER_UNIT,
		CANCEL_COULD_CANCEL_MOVING_FORWARD_UNIT_ONLY,
		CANCEL_CANCEL_ALREADY_IN_PROGRESS,
		CANCEL_CANCEL_IS_NOT_ALLOWED,
		/// <summary>
		/// Unit codes are spread over several places: 1501 to 1502 and 1516 to 1517 here, 1504 to
		/// 1505 above, 1506 as Unit_WrongUnitState, 1511 to 1513, 1515 under Generic, and 1519 to
		/// 1521 near the end. Within 1501 to 1521, the values 1503, 1507 to 1510, 1514 and 1518 are
		/// unused.
		/// </summary>
		UNIT_AVP_FUNCTIONALITY_DISABLED = 1516,
		UNIT_CAN_NOT_ARRIVE_AFTER_AVP_EXPIRATION,
		UNIT_UNIT_NOT_FOUND = 1501,
		UNIT_USER_IS_NOT_UNIT_OWNER,
		Unit_TargetHasChangedPosition = 1511,
		Unit_TargetIsMoving,
		Unit_TargetIsInactive,
		/// <summary>
		/// Mine codes take 1601 to 1605, then 1607 to 1608, so 1606 has no name.
		/// </summary>
		Mine_MineNotFound = 1601,
		Mine_UserIsNotMineOwner,
		Mine_MineIsClosed,
		Mine_TooEarlyToCollect,
		Mine_CountLimitReached,
		Mine_LevelIsTooLow = 1607,
		Mine_LevelIsTooHigh,
		SpecialOffer_OfferIndexOutOfRange = 1701,
		SpecialOffer_BoughtOffersLimitReached,
		SpecialOffer_OfferAlreadyBought,
		SpecialOffer_BoughtObjectsLimitReached,
		SpecialOffer_CoordinatesNotSetForBuilding,
		/// <summary>
		/// Message codes take 1801 to 1803 here. Message_MessageLimitPerMinuteReached takes 1807
		/// near the end.
		/// </summary>
		Message_MessageLimitPerDayReached = 1801,
		Message_AllianceLeaderMessagesDailyLimitReached,
		Message_AllianceDeputiesMessagesDailyLimitReached,
		Cyborg_UserIsNotFriend = 1901,
		Cyborg_CyborgLaboratoryRequired,
		Cyborg_CyborgIsAlreadyCreatedFromUser,
		Cyborg_CyborgIsAlreadyCreatedForGivenUser,
		Cyborg_CyborgsCreatedDailyLimitReached,
		Cyborg_CyborgsCreatedForOtherUserDailyLimitReached,
		Cyborg_TotalCyborgsLimitReached,
		Artifact_ArtifactNotFound = 2001,
		Artifact_CouldNotMoveExpiringArtifact,
		Artifact_CouldNotMoveArtifactToTemporaryStorage,
		Artifact_InvalidStorageIdsLength,
		Artifact_InvalidActiveSlot,
		Artifact_InvalidActiveSlotSet,
		Artifact_StorageSlotsLimitReached,
		Artifact_InsufficientUserLevel,
		Artifact_CouldNotFindFreeStorageSlot,
		Artifact_ArsenalBuildingNeeded,
		Location_LocationIsNotMine = 2101,
		Location_UserIsNotInAlliance,
		Location_CouldNotSendReinforcementToEnemyOrEmptyTower,
		Location_MaximumTowerLevelReached,
		Location_TowerIsNotOccupied,
		Location_NotEnoughAntigenForMutation,
		Location_TowerIsTooFarToSendAntigen,
		Location_TooLowTowerLevel,
		Location_UserIsNotAllowedToUseAntigen,
		/// <summary>
		/// The run restarts at 2112, so 2110 and 2111 stay free. The implicit count carries on past
		/// the Location names into the BlackMarket ones: BlackMarket_CannotFindItem is 2119 and
		/// BlackMarket_ConstructionWorkersCountReached is 2123.
		/// </summary>
		Location_ExceedDailyLimitForTowerUpdates = 2112,
		Location_OnlyBraredexAllianceAllowed,
		Location_TowerDefenderLimitIsReached,
		Location_TowerSlotNotFound,
		Location_TowerSlotIsAlreadyBought,
		Location_TowerSlotsNotSupported,
		Location_TowerNoSlotsForCurrentTowerLevel,
		BlackMarket_CannotFindItem,
		/// <summary>
		/// This member is implicitly 2120. Vip_CannotBuyActivator is given the same value
		/// explicitly further down.
		/// </summary>
		BlackMarket_ItemCannotBeBought,
		BlackMarket_CannotFindBoughtItem,
		BlackMarket_CannotActivateBoughtItem,
		BlackMarket_ConstructionWorkersCountReached,
		/// <summary>
		/// These explicit BlackMarket values appear out of order (2133, 2132, 2127, 2136, then 2141
		/// and 2142 later). Each one is set directly, so none depends on its neighbour.
		/// </summary>
		BlackMarket_PurchaseTimeIsUp = 2133,
		BlackMarket_IncorrectActivateCount = 2132,
		BlackMarket_ResourceBoostLimitReached = 2127,
		BlackMarket_ProhibitedToProlongateItem = 2136,
		/// <summary>
		/// These take 2200 to 2203 implicitly, then 2205, and 2210 to 2211 are set explicitly.
		/// </summary>
		BlackMarket_DrawingPurchaseDailyLimitReached = 2200,
		BlackMarket_TroopsPurchaseDailyLimitReached,
		BlackMarket_StrategyTroopsPurchaseDailyLimitReached,
		BlackMarket_BuildingPositionShouldBeSet,
		BlackMarket_BoughtBuildingTypeLimitReached = 2205,
		BlackMarket_TechnologyShouldBeLearnedOrBeNearestToLearn = 2210,
		BlackMarket_TechnologyShouldBeNearestToLearn,
		BlackMarket_CannotActivateItem = 2141,
		Raid_RaidLocationNotFound = 2300,
		/// <summary>
		/// The value 1408 follows the cancel codes 1401 to 1407 rather than the raid value 2300
		/// above it.
		/// </summary>
		Raid_CheatGrubNotPass = 1408,
		Resurrection_WrongTroopsPassed = 2401,
		/// <summary>
		/// Both 2501 and 2502 are set explicitly, and the implicit run then continues 2503 to 2508.
		/// The values 2509 and 2510 stay free before Skill_InstantIsNotInProgress at 2511.
		/// </summary>
		Skill_NotEnoughSkillPoints = 2501,
		Skill_SkillImprovementInProgress = 2502,
		Skill_RequiredSkillMissing,
		Skill_MaximumLevelReached,
		Skill_SkillNotFound,
		Skill_WrongPointsAmountToDiscard,
		Skill_DiscardWillBreakSkillDependencies,
		Skill_CouldNotDiscardPointsFromImprovingSkill,
		Skill_InstantIsNotInProgress = 2511,
		ResourcesConversion_TypeNotFound = 2601,
		ResourcesConversion_JobAlreadyInProgress,
		ResourcesConversion_InvalidScaleFactor,
		ResourcesConversion_StorageLimitWillBeExceeded,
		/// <summary>
		/// Occupation codes take 2700 to 2705 through the implicit run.
		/// </summary>
		Occupation_UserHasNoOccupantUnit = 2700,
		Occupation_UserIsAlreadyOccupied,
		Occupation_UserIsNotOccupied,
		Occupation_OccupiedUsersLimitReached,
		Occupation_WrongResourceTypeIdToCollect,
		Occupation_TooEarlyToCollectResources,
		/// <summary>
		/// Cooperative attack codes take 2800 to 2805 here.
		/// CooperativeAttack_CantBoostSupportAttack is set to 2807 later.
		/// </summary>
		CooperativeAttack_UserIsNotInAlliance = 2800,
		CooperativeAttack_ToLowRankToAttack,
		CooperativeAttack_TooManySupportUsersSelected,
		CooperativeAttack_WrongSupportUserSelected,
		CooperativeAttack_SupportUserReinforcementNotFound,
		CooperativeAttack_SupportUserNotEnoughReinforcementsFound,
		/// <summary>
		/// Alliance codes run implicitly from 3001 to 3033, restart at 3039 (to 3053) and at 3055
		/// (to 3062), then take single explicit values. The value 3054 is given later to
		/// Alliance_NotEnoughResources. 3003 is shared with Alliance_NameAlreadyTaken.
		/// </summary>
		Alliance_UserAlreadyInAlliance = 3001,
		Alliance_LeaderNotFound,
		Alliance_NameOrFlagAlreadyTaken,
		Alliance_NotFound,
		Alliance_Deleted,
		Alliance_UserIsNotAllianceMember,
		Alliance_LeaderShouldDelegateRank,
		Alliance_LowMemberRank,
		Alliance_MembersLimitReached,
		Alliance_InvitationsLimitReached,
		Alliance_UserIsNotAllowedToChangeHisRank,
		Alliance_CannotChangeRankOfEqualMember,
		Alliance_GlobalStatusesLimitReached,
		Alliance_InvalidName,
		Alliance_InvalidFlag,
		Alliance_UserAlreadyInvited,
		Alliance_UserAlreadyRequested,
		Alliance_InvitationNotFound,
		Alliance_UserIsNotInvited,
		Alliance_UserRequestLimitReached,
		Alliance_RequestNotFound,
		Alliance_UserCannotRemoveHimself,
		Alliance_CannotSetRankHigherOrEqualThanCurrentUserRank,
		Alliance_CannotRemoveEqualOrHigherRankUser,
		Alliance_TooLongText,
		Alliance_RequestsLimitReached,
		Alliance_InvalidId,
		Alliance_DiplomacyStatusesLimitReached,
		Alliance_ExtensionsNotSupported,
		Alliance_ExtensionNotFound,
		Alliance_AllianceIsGreaterOrEqualsToExtension,
		Alliance_ExtensionAlreadyBought,
		Alliance_SmallerExtensionShouldBeBoughtFirst,
		Alliance_CannotFindAllianceRelation = 3039,
		Alliance_WrongRelationshipStateAction,
		Alliance_CannotStopTerminationStartedByAnotherAlliance,
		Alliance_CannotAttackAllyAllianceTower,
		Alliance_CannotMakeStatusToAllianceWithoutAnyTower,
		Alliance_CannotMakeDiplomaticDecidions,
		Alliance_UserShouldPassTrialPeriod,
		Alliance_AcademySettingsAreIncorrect,
		Alliance_ApproptiateAllianceIsNotFound,
		Alliance_AcademyLimitReached,
		Alliance_IncorrectLevelToJoinAcademy,
		Alliance_AcademyDisabled,
		Alliance_UserWasRemovedLessThan7DaysAgo,
		Alliance_CurrentUserIsAlreadyInAlliance,
		Alliance_NewMembersDisabled,
		Alliance_CannotUseArmyUsersInTrialPeriod = 3055,
		Alliance_CannotInitiateAttackInTrialPeriod,
		Alliance_CannotPromoteUserToLeaderInTrialPeriod,
		Alliance_WrongEventSearchParams,
		Alliance_InvalidUserId,
		Alliance_InvalidRankId,
		Alliance_CannotReturnTowerTroops,
		Alliance_KnownAllianceProposalAlreadyExists,
		Alliance_CannotJoinThisAllianceAcademy = 3064,
		Alliance_UserAlreadyInOtherAlliance = 3067,
		Alliance_ThisChatNotAllowedForUser = 3071,
		Alliance_ThisChatHasBeenRemoved = 3073,
		Alliance_CannotAttackAllyAllianceCity = 3075,
		Alliance_NoAvailableTacticsFound = 3080,
		Alliance_CannotApplyDebebuffToOwnAlliance,
		Alliance_InvalidTacticsEffects,
		Alliance_ActiveEffectsLimitsReached,
		Alliance_AllianceIsDebuffProtected,
		/// <summary>
		/// Gem codes count 3301 to 3312 implicitly, so Gem_AllSlotsAreAlreadyActive is 3312. That
		/// is the same value set explicitly on the member after it, and 3313 has no name.
		/// </summary>
		Gem_GemsDisabled = 3301,
		Gem_NoFreeGemSlots,
		Gem_CannotSetGemIntoSlot,
		Gem_GemNotFound,
		Gem_IncorrectGemsCountForUpgrade,
		Gem_UserDoesntHaveGems,
		Gem_IncostintentGemsTypeOrLevel,
		Gem_ItemIsNotFound,
		Gem_InappropriateItemForSuchGem,
		Gem_NoSuchActiveGem,
		Gem_GemIsAlreadyOfMaxLevel,
		Gem_AllSlotsAreAlreadyActive,
		Gem_UserDoesNotHaveItemForGemSlotActivation = 3312,
		Gem_GemLabIsNotAppropriateLevel = 3314,
		/// <summary>
		/// Discount offer codes take 3501 to 3504 implicitly, then 3507.
		/// </summary>
		DiscountOffer_CanNotOpenNewDiscountToday = 3501,
		DiscountOffer_NoSuchSegment,
		DiscountOffer_NoSuchType,
		DiscountOffer_CanNotResurrectMoreTroopsThanLeft,
		DiscountOffer_CanNotBuyUsingDiscountOffer = 3507,
		/// <summary>
		/// Twelve teleportation names take 3700 to 3711 through the implicit run.
		/// </summary>
		SectorTeleportation_UserIsActive = 3700,
		SectorTeleportation_UserIsAdmin,
		SectorTeleportation_UserHasOwnUnitsMovingForward,
		SectorTeleportation_TeleportationDelayInProgress,
		SectorTeleportation_UserIsAlreadyMovingOrInactive,
		SectorTeleportation_TargetHasChangedPosition,
		SectorTeleportation_TargetPositionIsNotFree,
		SectorTeleportation_TargetPositionIsNull,
		SectorTeleportation_NoFreePositionsFound,
		SectorTeleportation_RandomTeleportationDelayInProgress,
		SectorTeleportation_UserDoesNotHaveUnlimitedTeleport,
		SectorTeleportation_CanNotUserPreciseTeleport,
		StoryRaid_InsufficientRaidLocationMaxWonLevel = 3101,
		VipSupport_InvalidCode = 3601,
		Payment_StatusFailed = 4001,
		Payment_StatusInitedProcessing,
		LoyalityProgram_NoPrizeForSuchDay = 4500,
		LoyalityProgram_UserHasNoPrizes,
		Chat_InvalidRegionalRoomId = 4600,
		Chat_UserBanned,
		Chat_RoomNotCreated,
		User_InvalidUserName = 5000,
		Facebook_SessionExpire = 6000,
		/// <summary>
		/// Alliance_NameOrFlagAlreadyTaken already holds 3003 through the implicit run from 3001.
		/// Converting 3003 to a name yields only one of the two.
		/// </summary>
		Alliance_NameAlreadyTaken = 3003,
		Alliance_NotEnoughResources = 3054,
		Vip_ThereIsNoActiveState = 3401,
		Vip_CannotContinueBonusItem = 3402,
		/// <summary>
		/// The value 2120 is also BlackMarket_ItemCannotBeBought's implicit value.
		/// </summary>
		Vip_CannotBuyActivator = 2120,
		Unit_WrongUnitState = 1506,
		CooperativeAttack_CantBoostSupportAttack = 2807,
		Message_MessageLimitPerMinuteReached = 1807,
		/// <summary>
		/// Inventory codes take 7000 to 7006 implicitly. The explicit 7007 equals what the next
		/// implicit value would have been, and the run continues to 7015.
		/// </summary>
		Inventory_CouldNotFindSlot = 7000,
		Inventory_CouldNotFindInventoryItem,
		Inventory_SlotIsLocked,
		Inventory_InventoryItemIsSealed,
		Inventory_CannotMoveToTempSlot,
		Inventory_SlotIsOccupied,
		Inventory_InvalidSlotKind,
		Inventory_SlotIsPurchasedAlready = 7007,
		Inventory_InventoryItemIsNotSealed,
		Inventory_InventoryItemIsInProgress,
		Inventory_InventoryItemIsPowdering,
		Inventory_InventoryItemMaxLevelReached,
		Inventory_NotEnoughDust,
		Inventory_UserLevelTooLow,
		Inventory_CoudNotFindKey,
		Inventory_ItemHasExpired,
		Hero_InvalidName = 8000,
		Hero_RaceOrGenderHasBeenSetAlready,
		/// <summary>
		/// Dynamic resource mine codes take 9001 to 9007.
		/// </summary>
		DynamicResourceMine_CooperativeAttackIsForbidden = 9001,
		DynamicResourceMine_CouldNotSendReinforcementToOtherUsersMine,
		DynamicResourceMine_AttackingTroopsAreNotAllowedInReinforcement,
		DynamicResourceMine_DefensiveTroopsShouldBeCombinedWithAttacking,
		DynamicResourceMine_MineIsOccupiedByAllianceMate,
		DynamicResourceMine_MineIsClosed,
		DynamicResourceMine_CountLimitReached,
		/// <summary>
		/// AllianceCity codes count 10001 to 10029 implicitly, and 10031, 10032 and 10047 are set
		/// separately.
		/// </summary>
		AllianceCity_CityIsAlreadyCreatedOrCreating = 10001,
		AllianceCity_TooLongName,
		AllianceCity_AllianceHasNoCity,
		AllianceCity_PositionIsTaken,
		AllianceCity_NotEnoughMembersToCreateCity,
		AllianceCity_InvalidPosition,
		AllianceCity_CantMoveCityOften,
		AllianceCity_CityIsUnderProtection,
		AllianceCity_CreationIsNotCompletedYet,
		AllianceCity_CantBuyResources,
		AllianceCity_CityDeleted,
		AllianceCity_NotEnoughCash,
		AllianceCity_AllianceRankTooLow,
		AllianceCity_NotEnoughEmitters,
		AllianceCity_NotEnoughEnemyDowngrades,
		AllianceCity_Upgrading,
		AllianceCity_UnitsSendingIsNotAllowedForAllianceNovice,
		AllianceCity_UnitsSendingIsNotAllowedForNewCity,
		AllianceCity_CityUpgradeIsNotAllowed,
		AllianceCity_RenamingForbidden,
		AllianceCity_OperationIsNotPermitted,
		AllianceCity_UserCanNotAddHimselfToPermittedList,
		AllianceCity_IncorrectCityId,
		AllianceCity_NotEnoughTechPoints,
		AllianceCity_TechnologyIsUpgrading,
		AllianceCity_TechnologyIsAlreadyOfMaxLevel,
		AllianceCity_TechnologyNotFound,
		AllianceCity_MinimalAllianceAgeNotReached,
		AllianceCity_CityIsAlreadyOnMaxlevel,
		AllianceCity_CannotBuyCash = 10031,
		AllianceCity_CannotBuyTechPoints,
		AllianceCity_CannotAttackBecauseCooloff = 10047,
		/// <summary>
		/// These 26 names take 10100 to 10125 through the implicit run.
		/// </summary>
		AllianceHelp_RequestTypeIsNotFound = 10100,
		AllianceHelp_LimitOfSimultaneousRequestsReached,
		AllianceHelp_WrongDurationIndex,
		AllianceHelp_WrongDurationMinutes,
		AllianceHelp_BuildingIsNotFound,
		AllianceHelp_BuildingIsNotUnderConstruction,
		AllianceHelp_ConsulateIsRequiredToCreateRequest,
		AllianceHelp_ResourcesShouldBePositive,
		AllianceHelp_TooMuchResourcesRequested,
		AllianceHelp_RequestedEntityIsNotUser,
		AllianceHelp_RequestedEntityIsNotTower,
		AllianceHelp_RequestedEntityIsNotAllianceCity,
		AllianceHelp_ResponsesLimitPerDayReached,
		AllianceHelp_ResponsesAvailableAreOutForToday,
		AllianceHelp_RequestIsNotFound,
		AllianceHelp_RequestIsNotCompletedYet,
		AllianceHelp_CanNotCreateRequestForTheSameBuildingLevelAgain,
		AllianceHelp_CanNotCreateRequestForAllianceMateAttack,
		AllianceHelp_CanNotCreateRequestForAllianceTowerAttack,
		AllianceHelp_CanNotCreateRequestForAllianceCityAttack,
		AllianceHelp_NoAttackRequestPermission,
		AllianceHelp_RequestToAttackCurrentEntityAlreadyExists,
		AllianceHelp_MaximumAttackRequestsCountForTodayReached,
		AllianceHelp_UserIsUnderAttackProtection,
		AllianceHelp_CanNotAttackFriendlyAllianceTower,
		AllianceHelp_CanNotAttackFriendlyAllianceCity,
		/// <summary>
		/// Dragon names take 9603 to 9605 implicitly, and Dragon_InvalidName is set apart at 9506.
		/// </summary>
		Dragon_ActivationsPerDayLimitReached = 9603,
		Dragon_NotEnoughResourcesToActivateDragonAbility,
		Dragon_SelectAbilitiesFirst,
		Dragon_InvalidName = 9506,
		/// <summary>
		/// Every lottery and wisdom member is set explicitly, so their listed order does not affect
		/// any value. 12001 lies apart from the 13000 to 13010 range, and 13001 and 13003 have no
		/// name.
		/// </summary>
		Lottery_UserLevelIsLessThanRequired = 13008,
		Lottery_TicketTypeNotPresentInConfiguration = 13000,
		Lottery_LotteryDoesNotExistOrIsClosed = 13002,
		Lottery_LotteryTypeNotPresentInConfiguration = 12001,
		Lottery_TryingToContributeMoreTicketsThanAllowedForThisLottery = 13004,
		Lottery_AdminOrTestUserCannotBuyOrContributeTickets = 13007,
		Lottery_TryingToBuyNegativeTicketsCount = 13006,
		Lottery_TryingToContributeMoreTicketsThanAvailable = 13005,
		Lottery_UserIsNotAWinner = 13009,
		Lottery_UserDoesNotHaveThisLostLottery = 13010,
		WisdomSkills_SkillIsAlreadyActive = 13018,
		WisdomSkills_WisdomLevelIsLow = 13019,
		WisdomSkills_PreviousSkillMustBeSelected = 13020,
		WisdomSkills_SkillIsAlreadyAvailable = 13021,
		WisdomSkills_SecondSkillLevelCantBeBought = 13022,
		/// <summary>
		/// Troop tier codes take 10400 to 10412 implicitly.
		/// </summary>
		TroopsTiers_InvalidTierId = 10400,
		TroopsTiers_NotEnoughBattleExperience,
		TroopsTiers_NotEnoughLevelUpPoints,
		TroopsTiers_TierIsAlreadyUpgrading,
		TroopsTiers_TierOfSameTroopsGroupIsAlreadyUpgrading,
		TroopsTiers_TierUpgradeRequirementsAreNotSatisfied,
		TroopsTiers_TierIsNotFound,
		TroopsTiers_NoPointsToDistribute,
		TroopsTiers_CanNotApplyAttackPointsOnDefensiveTroops,
		TroopsTiers_CanNotApplyDefencePointsOnAttackingTroops,
		TroopsTiers_WrongPointsCountToDistribute,
		TroopsTiers_CanNotDistributeMorePointsThanUnapplied,
		TroopsTiers_CanNotSubstractAlreadyDistributedPoints,
		ClanPurchase_SuchGachaChestNotFound = 16000,
		/// <summary>
		/// CollectibleItems takes 18000 to 18002. FutureCity_FeatureDisabled,
		/// FutureCity_AlreadyAvailable and FutureCity_LowUserLevel take the same three values
		/// further down.
		/// </summary>
		CollectibleItems_QuestNotFound = 18000,
		CollectibleItems_NoAvailableItems,
		CollectibleItems_ItemsAvailableLessThanRequested,
		/// <summary>
		/// Generals codes run 17000 to 17017, then 17019 to 17023 with General_RarityIsTooHigh at
		/// 17020, then 17026 to 17028. The values 17018, 17024 and 17025 are unused.
		/// </summary>
		Generals_GeneralCollectionIsFull = 17000,
		Generals_GeneralNotFound,
		Generals_MaximumGeneralsActivated,
		Generals_GeneralHasMaxLevel,
		Generals_InvalidGeneralPassed,
		Generals_WrongVictimRank,
		Generals_PredatorAllreadyOfMaxRank,
		Generals_PredatorNeedsToBeMaxLevel,
		Generals_PredatorAllreadyOfMaxAwakeningLevel,
		Generals_SkillsImprovementLimitReached,
		Generals_GeneralsHeadquartersRequired,
		Generals_GeneralIsDead,
		Generals_GeneralCannotPerformThisAction,
		Generals_EnergyIsFull,
		Generals_MonsterNotFound,
		Generals_MonsterIsDead,
		Generals_NotEnoughEnergy,
		Generals_MaxGeneralsOnTarget,
		Generals_AllSlotsAreOpenenedAlready = 17019,
		General_RarityIsTooHigh,
		Generals_GeneralIsActive,
		Generals_GeneralIsLocked,
		Generals_AngelmonNotFound,
		Generals_AngelmonCollectionIsFull = 17026,
		Generals_MaximumMonsterBattlesInMinute,
		Generals_MaximumMonsterBattlesInHour,
		/// <summary>
		/// AllianceGeneralsTower codes take 19000 to 19004.
		/// </summary>
		AllianceGeneralsTower_NoActiveTower = 19000,
		AllianceGeneralsTower_MonsterIsBeingAttacked,
		AllianceGeneralsTower_DuplicateGeneralType,
		AllianceGeneralsTower_NoPrizeToTake,
		AllianceGeneralsTower_CantUnfreezeGeneralType,
		/// <summary>
		/// These take 1519 to 1521, continuing the unit numbers after
		/// UNIT_CAN_NOT_ARRIVE_AFTER_AVP_EXPIRATION at 1517.
		/// </summary>
		Unit_CanNotBeCancelledForFreeWhenFutureCityAvailable = 1519,
		Unit_OnlyFutureTroopsAreAllowedAtFutureRaidLocations,
		Unit_CanNotSendFutureTechnologyToUserWithoutFutureCity,
		BlackMarket_CanNotRefreshFutureLocationsWhenMaxCountReached = 2142,
		/// <summary>
		/// FutureCity codes count 18000 to 18004, and the first three overlap CollectibleItems. For
		/// example, a switch cannot use both FutureCity_FeatureDisabled and
		/// CollectibleItems_QuestNotFound as case labels.
		/// </summary>
		FutureCity_FeatureDisabled = 18000,
		FutureCity_AlreadyAvailable,
		FutureCity_LowUserLevel,
		FutureCity_LowRaidMaxWonLevel,
		FutureCity_RequiredTechnologyMissing,
		/// <summary>
		/// These take 711 and 712, after the BOOST run 701 to 706.
		/// </summary>
		Boost_AdditionalQueueIndexNotSet = 711,
		Boost_FutureBoostsAreNotApplicableForTroops,
		/// <summary>
		/// The value 2143 puts this FutureCity name next to
		/// BlackMarket_CanNotRefreshFutureLocationsWhenMaxCountReached (2142), apart from the 18000
		/// FutureCity block.
		/// </summary>
		FutureCity_CanNotApplyFuturePlasmaBoostWithoutMine = 2143
	}
}
