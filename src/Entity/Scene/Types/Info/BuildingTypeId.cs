/*
 * Gives fixed integer ids to building and scene-object types. The values are set by hand rather
 * than counted up, so declaration order says nothing about numeric order, and ranges interleave.
 * No member is 0, so default(BuildingTypeId), or any cast integer with no member, is legal but has
 * no name; Enum.IsDefined tells these apart from real members.
 */
namespace Manager.Entity.Scene.Types.Info {
	/// <summary>
	/// A member added without an initializer takes the previous member's value plus one, which
	/// would be 100156 after the last entry here, so new members need explicit, unused values.
	/// </summary>
	public enum BuildingTypeId {
		Senate = 100,
		Consulate = 101,
		UraniumMine = 102,
		UraniumPreparationFactory = 103,
		TitaniumShaft = 104,
		MetallurgicalComplex = 105,
		HousingEstate = 106,
		FinancialCorporation = 107,
		Warehouse = 108,
		Bank = 109,
		CommandCenter = 110,
		NdCommandCenterElven = 1101,
		NdCommandCenterOrcish = 1102,
		NdOpenPanelBank = 1110,
		Parade = 111,
		Barracks = 112,
		Quarters = 113,
		MotorizedInfantryFactory = 114,
		ArmouredUnitsFactory = 115,
		ArtilleryFactory = 116,
		ArtillerySystemsCenter = 117,
		Airbase = 118,
		AerospaceComplex = 119,
		BlackMarket = 120,
		BuildingIdCyborgLaboratory = 600,
		/// <summary>
		/// The first detector, gun turret and missile turret levels (121-123) are numbered apart
		/// from their later levels: Detectors2-4 are 128-130, Detectors5 is 145, and levels 6-10
		/// sit in the 218-247 block.
		/// </summary>
		Detectors = 121,
		Detectors2 = 128,
		Detectors3 = 129,
		Detectors4 = 130,
		Detectors5 = 145,
		GunTurrets = 122,
		GunTurrets2 = 131,
		GunTurrets3 = 132,
		GunTurrets4 = 133,
		GunTurrets5 = 146,
		MissileTurrets = 123,
		MissileTurrets2 = 134,
		MissileTurrets3 = 135,
		MissileTurrets4 = 136,
		MissileTurrets5 = 147,
		Incubator = 148,
		Bioreactor = 149,
		AvpLab = 153,
		TradeGate = 124,
		ChamberOfCommerce = 125,
		TransportService = 126,
		ResearchCenter = 127,
		IndustrialSyndicate = 137,
		IndustrialRadar = 138,
		Arsenal = 139,
		TechnologiesStation = 140,
		DefensiveUnits = 141,
		SpecialForceUnits = 142,
		PlutoniumWarehouse = 143,
		SkillPointCenter = 144,
		Bunker = 150,
		BuildingIdGemsLab = 151,
		BuildingIdHospital = 152,
		HousingEstateOre = 197,
		UraniumOre = 198,
		TitaniumOre = 199,
		/// <summary>
		/// Wall levels 1-4 take three consecutive ids each (wall, tower, gate), so level n starts
		/// at 200 + 3*(n-1); level 3 gives 206.
		/// </summary>
		WallLevel1 = 200,
		WallLevel1Tower = 201,
		WallLevel1Gate = 202,
		WallLevel2 = 203,
		WallLevel2Tower = 204,
		WallLevel2Gate = 205,
		WallLevel3 = 206,
		WallLevel3Tower = 207,
		WallLevel3Gate = 208,
		WallLevel4 = 209,
		WallLevel4Tower = 210,
		WallLevel4Gate = 211,
		/// <summary>
		/// The blue level-4 set takes 212-214, so level 5 starts at 215 rather than the 212 the
		/// pattern above would give.
		/// </summary>
		WallLevel4Blue = 212,
		WallLevel4TowerBlue = 213,
		WallLevel4GateBlue = 214,
		WallLevel5 = 215,
		WallLevel5Tower = 216,
		WallLevel5Gate = 217,
		/// <summary>
		/// From level 6 on, each level takes six consecutive ids (wall, tower, gate, gun turrets,
		/// missile turrets, detectors), so level n starts at 218 + 6*(n-6); level 10 gives 242, and
		/// Detectors10 is 247.
		/// </summary>
		WallLevel6 = 218,
		WallLevel6Tower = 219,
		WallLevel6Gate = 220,
		GunTurrets6 = 221,
		MissileTurrets6 = 222,
		Detectors6 = 223,
		WallLevel7 = 224,
		WallLevel7Tower = 225,
		WallLevel7Gate = 226,
		GunTurrets7 = 227,
		MissileTurrets7 = 228,
		Detectors7 = 229,
		WallLevel8 = 230,
		WallLevel8Tower = 231,
		WallLevel8Gate = 232,
		GunTurrets8 = 233,
		MissileTurrets8 = 234,
		Detectors8 = 235,
		WallLevel9 = 236,
		WallLevel9Tower = 237,
		WallLevel9Gate = 238,
		GunTurrets9 = 239,
		MissileTurrets9 = 240,
		Detectors9 = 241,
		WallLevel10 = 242,
		WallLevel10Tower = 243,
		WallLevel10Gate = 244,
		GunTurrets10 = 245,
		MissileTurrets10 = 246,
		Detectors10 = 247,
		FenceCornerIdDecor = 300,
		FenceIdDecor = 301,
		Fence2IdDecor = 302,
		Fence3IdDecor = 303,
		Fence4IdDecor = 304,
		BarbWire1 = 306,
		BarbWire2 = 307,
		BarbWire3 = 308,
		BarbWire4 = 309,
		BarbWireElectro1 = 310,
		BarbWireElectro2 = 311,
		BarbWireElectro3 = 312,
		Barrel1 = 400,
		Barrel2 = 401,
		Barrel3 = 405,
		Barrel4 = 406,
		AntiTank = 407,
		LampPost = 408,
		Lights = 409,
		Projector = 410,
		Turnpike = 411,
		May9_2011_Fire = 417,
		May9_2011_Flag = 418,
		May9_2011_StatueGold = 419,
		May9_2011_StatueSilver = 420,
		May9_2011_Tank = 421,
		Road01 = 500,
		Robot1 = 506,
		Robot2 = 507,
		Robot3 = 508,
		Robot4 = 509,
		Robot5 = 510,
		Robot6 = 511,
		Robot7 = 512,
		Robot8 = 514,
		Robot9 = 515,
		Robot10 = 516,
		RobotBoostResources = 800,
		RobotRepair = 802,
		LogisticsCenter = 850,
		Dragon = 1000,
		GeneralsHeadquarters = 1001,
		UkraineFlag = 601,
		BelarusFlag = 602,
		RussiaFlag = 603,
		GreatBritainFlag = 604,
		UsaFlag = 605,
		CanadaFlag = 606,
		ChinaFlag = 607,
		ConfederationFlag = 608,
		GermanyFlag = 609,
		MutantFlag = 610,
		ItalyFlag = 611,
		SouthKoreaFlag = 612,
		FranceFlag = 613,
		JollyRogerFlag = 614,
		WastelandFlag = 615,
		SpainFlag = 616,
		TurkeyFlag = 617,
		FuturePlasmaMine = 810,
		FuturePlasmaStorage = 811,
		FutureBarracks = 812,
		/// <summary>
		/// At 160, this lies outside the 810-838 run that holds the other Future members.
		/// </summary>
		FutureSpecialBarracks = 160,
		FutureIncreasePlasmaProduction = 813,
		FutureGate = 814,
		FutureUraniumMine = 815,
		FutureTitaniumShaft = 816,
		FutureHousingEstate = 817,
		FutureWarehouse = 818,
		FutureBank = 819,
		FutureWall = 820,
		FutureTower = 821,
		FutureGunTurrets = 822,
		FutureMissileTurrets = 823,
		FutureWall2 = 824,
		FutureTower2 = 825,
		FutureGunTurrets2 = 826,
		FutureMissileTurrets2 = 827,
		FutureWall3 = 828,
		FutureTower3 = 829,
		FutureGunTurrets3 = 830,
		FutureMissileTurrets3 = 831,
		FutureWall4 = 832,
		FutureTower4 = 833,
		FutureGunTurrets4 = 834,
		FutureMissileTurrets4 = 835,
		FutureGate2 = 836,
		FutureGate3 = 837,
		FutureGate4 = 838,
		OutdoorDecor = 100060,
		OutdoorDecorPort = 100100,
		OutdoorTreasureGold = 100200,
		OutdoorTreasureWood = 100201,
		OutdoorTreasureRom = 100202,
		OutdoorUnitIdDolphin1 = 100210,
		OutdoorUnitIdDolphin2 = 100211,
		OutdoorUnitIdDolphin3 = 100212,
		/// <summary>
		/// These are declared last, yet 100154 and 100155 fall numerically between OutdoorDecorPort
		/// and OutdoorTreasureGold.
		/// </summary>
		SectorBorderLight01 = 100154,
		SectorBorderLight02 = 100155,
	}
}
