namespace Manager.Entity.Effects
{
	public enum EffectTypeId
	{
		/// <summary>
		/// Пустое значение
		/// </summary>
		None = 0,

		/// <summary>
		/// Пользователь защищен
		/// </summary>
		UserFullProtection = 1,

		/// <summary>
		/// Пользователь защищен и стоит экран защиты от разведки
		/// </summary>
		UserProtectionIntelligence = 2,

		/// <summary>
		/// Эффект дающий возможность автоматичесой высылки войск обратно на базу
		/// </summary>
		UserAutoMoveTroopsBunker = 3,

		/// <summary>
		/// Бонус защищенности сектотра
		/// </summary>
		SectorDefensePowerBonus = 4,

		/// <summary>
		/// Бонус к скорости движения каравана
		/// </summary>
		UserCaravanSpeedBonus = 5,

		/// <summary>
		/// Пользователь под эффектом ускорения шахты
		/// </summary>
		LocationMineBoost = 6,

		/// <summary>
		/// Пользователь полностью защищен
		/// </summary>
		LocationFullProtection = 7,

		/// <summary>
		/// Пользователь - усиленная атака боя
		/// </summary>
		UserAttackPower = 8,

		/// <summary>
		/// Пользователь - усиленная защита для боя
		/// </summary>
		UserDefensePower = 9,

		/// <summary>
		/// Ускорения добычи ресурсов ДШ
		/// </summary>
		DynamicMinesBonusMiningSpeed = 10,

		/// <summary>
		/// Эффект Автокликер ресурсов
		/// </summary>
		AutoClickerResources = 11,

		/// <summary>
		/// Эффект Вместимости каравана
		/// </summary>
		CapacityCaravans = 12,

		/// <summary>
		/// Эффект бонуса экспы в бой
		/// </summary>
		UserBonusBattleExperience = 13,

		/// <summary>
		/// Эффект всем пользователям - бонус всем
		/// </summary>
		UserAttackAndDefensePowerBonus = 14,

		/// <summary>
		/// Эффект фейковой армии пользователю
		/// </summary>
		UserFakeArmy = 15,

		/// <summary>
		/// Эффект изучения навыков дракона
		/// </summary>
		ResearchAcceleration = 16,

		/// <summary>
		/// Эффект увеличения скорости строительства
		/// </summary>
		ConstructionAcceleration = 17,

		/// <summary>
		/// Эффект ускорения обучения пехоты
		/// </summary>
		InfantryTrainingBoost = 18,

		/// <summary>
		/// Эффект ускорения обучения танков
		/// </summary>
		ArmoredTrainingBoost = 19,

		/// <summary>
		/// Эффект увеличения обучения артиллерии
		/// </summary>
		ArtilleryTrainingBoost = 20,

		/// <summary>
		/// ЭЭффект увеличения обучения авеации
		/// </summary>
		AirTrainingBoost = 21,

		/// <summary>
		/// Эффект увеличения защиты сектора уфк дракона
		/// </summary>
		DragonSectorDefenceBonus = 22,

		/// <summary>
		/// ЭЭффект увеличения производства биочипов
		/// </summary>
		BiochipConversionSpeed = 23,

		/// <summary>
		/// Эффект увеличения производства денег
		/// </summary>
		MoneyProduction = 24,

		/// <summary>
		/// ЭЭффект увеличения производства титанита
		/// </summary>
		TitaniteProduction = 25,

		/// <summary>
		/// ЭЭффект увеличения производства урана
		/// </summary>
		UraniumProduction = 26,

		/// <summary>
		/// Эффект ускорения исследований способностей дракона
		/// </summary>
		DragonAbilitiesResearchAcceleration = 27,
		/// <summary>
		/// These dragon entries keep explicit values 28 to 32 to match the ability effect list.
		/// </summary>
		DragonPoints = 28,
		DragonHitRefreshTime = 29,
		TroopsSpeedBoost = 30, //Скорость перемещения флота
		DragonOffencePowerBoost = 31, //Повышение атакующей силы
		DragonDefensePowerBoost = 32, //Повышение защищающей силы

		/// <summary>
		/// Временный скин для сектора
		/// </summary>
		TemporarySectorSkin = 33,

		/// <summary>
		///	Увеличение производительнойсти шахты ресурсов
		/// </summary>
		AllResourcesProductionAcceleration = 34,

		/// <summary>
		/// Бонус к скорости обучения военных юнитов
		/// </summary>
		AllTroopsTrainingSpeed = 35,

		/// <summary>
		///	Бонус к скорости каравана с ресурсами
		/// </summary>
		CaravanSpeedBonus = 36,

		/// <summary>
		///	Ускорение напыления предметов оперативниками
		/// </summary>
		ItemsPowderingAcceleration = 37,

		/// <summary>
		///	Бонус к пыли предметов инвентаря
		/// </summary>
		ItemsDustBonus = 38,

		/// <summary>
		///	Бонус к ресурсам с грабежа сектора
		/// </summary>
		RobberedResourcesBonus = 39,

		/// <summary>
		///	Бонус к объему хранимых ресурсов в бункере
		/// </summary>
		BunkerResourceCapacityBonus = 40,
		
		/// <summary>
		///	Уменьшение потребления кредитов юнитом
		/// </summary>
		ReduceCreditsConsumption = 41,

		/// <summary>
		/// Бонус к получаемому опыту юнита из боя
		/// </summary>
		ExperienceBonus = 42,

		/// <summary>
		/// Codes 48 to 50 are unused before the tier experience entries start at 51.
		/// </summary>
		WisdomPointsBonus = 43,

		InventoryItemUpgradeBonus = 44,

		TroopsCreditsConsumptionBonus = 45,

		InventoryItemInstantPowdering = 46,

		InventoryItemsFromInfestantionsBonus = 47,

		/// <summary>
		/// Tier experience codes go infantry, armoured, artillery, aerospace, 51 to 54.
		/// </summary>
		TroopsTierBattleExperienceInfantry = 51,
		TroopsTierBattleExperienceArmoured = 52,
		TroopsTierBattleExperienceArtillery = 53,
		TroopsTierBattleExperienceAerospace = 54,

		/// <summary>
		/// 170 is also the value of FutureUnitBattleExperienceBoost, so the two names are equal and
		/// convert to the same name text.
		/// </summary>
		TroopsTierBattleExperienceFuture = 170,

		GeneralXPBoost = 55,

		/// <summary>
		/// Ящики инфестаций содержать больше предметов
		/// </summary>
		GeneralMonsterFarmer = 56,

		/// <summary>
		/// Бесплатное перемещиние по секторам
		/// </summary>
		UnlimitedSectorTeleport = 60,

		/// <summary>
		///	Увеличение вместительности сектора
		/// </summary>
		WarehouseAndBankCapacity = 70,

		/// <summary>
		/// Максимальное время похода на разведку
		/// </summary>
		SectorReconMaxEnrouteTime = 71,

		/// <summary>
		/// Максимальное время похода бандитов
		/// </summary>
		SectorBanditMaxEnrouteTime = 72,

		/// <summary>
		/// Приоритетным ресурсом для ограбления
		/// </summary>
		PrioritisedRobberyResource = 73,

		/// <summary>
		/// Дополнительных ограблений в сутки
		/// </summary>
		AdditionalRobberies = 74,

		/// <summary>
		/// Прирост вместимости юнитов
		/// </summary>
		TroopsCapacityBonus = 80,

		/// <summary>
		///	Пользователь невидим для пуска ракет
		/// </summary>
		UserMissileProtection = 100,

		/// <summary>
		///	Бонус к скорости обучения юнитов будущего
		/// </summary>
		FutureTrainingBoost= 130,

		/// <summary>
		/// Prem-слоты на случай создания нового города
		/// </summary>
		AdditionalTroopsQueueInfantry = 151,
		/// <summary>
		/// Extra queue codes follow the same unit order as the tier entries: infantry 151 up to
		/// future 155.
		/// </summary>
		AdditionalTroopsQueueArmoured = 152,
		AdditionalTroopsQueueArtillery = 153,
		AdditionalTroopsQueueAerospace = 154,
		AdditionalTroopsQueueFuture = 155,

		/// <summary>
		/// Shares 170 with TroopsTierBattleExperienceFuture; parsing either number gives one value.
		/// </summary>
		FutureUnitBattleExperienceBoost = 170,

		RaidLocationsFixedEnrouteTime = 175,

		/// <summary>
		/// 1024 is far above the other codes, apart from the rest of the list.
		/// </summary>
		BattlePass = 1024
	}
}
