namespace Manager.Entity
{
	/// <summary>
	///     Возможные типы точек атаки, на которые можно совершать рейды.
	/// </summary>
	public enum RaidLocationTypeId : int
	{
		// 1 - 60 - Тип атаки : 1 - "атака" / 2 - "защита"
		// в формате: AttackingLocation - 1 / DefensiveLocation - 2

		/// <summary>
		/// Стартер лагерь
		/// </summary>
		RaidersCampTypeId = 1,

		/// <summary>
		/// Полуразрушенная база
		/// </summary>
		AbandonedBaseTypeId = 2,

		/// <summary>
		/// Руины метрополиса
		/// </summary>
		RuinsOfMetropolisTypeId = 3,

		/// <summary>
		/// Логово мутантов
		/// </summary>
		MutantsLairTypeId = 4,

		/// <summary>
		/// Станция наблюдения
		/// </summary>
		TrackingStation = 5,

		/// <summary>
		/// Корабль-скелет
		/// </summary>
		ShipSkeleton = 6,

		/// <summary>
		/// Нефтяная вышка
		/// </summary>
		OilDerrick = 7,

		/// <summary>
		/// Секретное убежище
		/// </summary>
		SecretBunker = 8,

		/// <summary>
		/// Лагерь беженцев
		/// </summary>
		RefugeeCampTypeId = 9,

		/// <summary>
		/// Поселение
		/// </summary>
		SettlementTypeId = 10, // Поселение

		/// <summary>
		/// Бункер
		/// </summary>
		BunkerTypeId = 11, // Усиливается благодаря бункеру,

		/// <summary>
		/// Доминион рейдер
		/// </summary>
		DominionTypeId = 12,

		/// <summary>
		/// Rome outpost
		/// </summary>
		AttackingLocation1 = 13,

		/// <summary>
		/// Each defensive code is its attacking partner plus one, e.g. Rome outpost attacks as 13
		/// and defends as 14; code that pairs them by arithmetic relies on this.
		/// </summary>
		DefensiveLocation1 = 14,

		/// <summary>
		/// Queen's Factory
		/// </summary>
		AttackingLocation2 = 15,

		DefensiveLocation2 = 16,

		/// <summary>
		/// Nightstalker Nest
		/// </summary>
		AttackingLocation3 = 17,

		DefensiveLocation3 = 18,

		/// <summary>
		/// Hive
		/// </summary>
		AttackingLocation4 = 19,

		DefensiveLocation4 = 20,

		/// <summary>
		/// Location 5 has no name comment but keeps its slot so that pairs 6 to 24 stay on the
		/// odd/even pattern.
		/// </summary>
		AttackingLocation5 = 21,

		DefensiveLocation5 = 22,

		/// <summary>
		/// Fury'n'Stuff
		/// </summary>
		AttackingLocation6 = 23,

		DefensiveLocation6 = 24,

		/// <summary>
		/// Colony
		/// </summary>
		AttackingLocation7 = 25,

		DefensiveLocation7 = 26,

		/// <summary>
		/// Husky com.Base
		/// </summary>
		AttackingLocation8 = 27,

		DefensiveLocation8 = 28,

		/// <summary>
		/// Invasion
		/// </summary>
		AttackingLocation9 = 29,

		DefensiveLocation9 = 30,

		/// <summary>
		/// New San Francisco
		/// </summary>
		AttackingLocation10 = 31,

		DefensiveLocation10 = 32,

		/// <summary>
		/// Barracks
		/// </summary>
		AttackingLocation11 = 33,

		DefensiveLocation11 = 34,

		/// <summary>
		/// Old Mines
		/// </summary>
		AttackingLocation12 = 35,

		DefensiveLocation12 = 36,

		/// <summary>
		/// Urban rats
		/// </summary>
		AttackingLocation13 = 37,

		DefensiveLocation13 = 38,

		/// <summary>
		/// Garrison
		/// </summary>
		AttackingLocation14 = 39,

		DefensiveLocation14 = 40,

		/// <summary>
		/// Orks drill
		/// </summary>
		AttackingLocation15 = 41,

		DefensiveLocation15 = 42,

		/// <summary>
		/// Slave camp
		/// </summary>
		AttackingLocation16 = 43,

		DefensiveLocation16 = 44,

		/// <summary>
		/// Misfits Camp
		/// </summary>
		AttackingLocation17 = 45,

		DefensiveLocation17 = 46,
		/// <summary>
		/// Famished pack
		/// </summary>
		AttackingLocation18 = 47,

		DefensiveLocation18 = 48,
		/// <summary>
		/// Deep Mine
		/// </summary>
		AttackingLocation19 = 49,

		DefensiveLocation19 = 50,

		/// <summary>
		/// Mad den
		/// </summary>
		AttackingLocation20 = 51,

		DefensiveLocation20 = 52,

		/// <summary>
		/// Warren
		/// </summary>
		AttackingLocation21 = 53,

		DefensiveLocation21 = 54,

		/// <summary>
		/// Sanctuary
		/// </summary>
		AttackingLocation22 = 55,

		DefensiveLocation22 = 56,

		/// <summary>
		/// Magma camp
		/// </summary>
		AttackingLocation23 = 57,

		DefensiveLocation23 = 58,

		/// <summary>
		/// Rig
		/// </summary>
		AttackingLocation24 = 59,

		/// <summary>
		/// The numbered locations end here at 60; the last pair is 59 and 60, since pair n uses
		/// 2n+11 and 2n+12.
		/// </summary>
		DefensiveLocation24 = 60,

		// Ивент Aliens

		AlienStep1Attacking = 200,
		/// <summary>
		/// Alien attacking steps run 200 to 211, one code per step, so step n is 199 plus n.
		/// </summary>
		AlienStep2Attacking = 201,
		AlienStep3Attacking = 202,
		AlienStep4Attacking = 203,
		AlienStep5Attacking = 204,
		AlienStep6Attacking = 205,
		AlienStep7Attacking = 206,
		AlienStep8Attacking = 207,
		AlienStep9Attacking = 208,
		AlienStep10Attacking = 209,
		AlienStep11Attacking = 210,
		AlienStep12Attacking = 211,

		/// <summary>
		/// Alien defensive steps are the attacking code plus 20, e.g. step 1 is 200 attacking and
		/// 220 defensive.
		/// </summary>
		AlienStep1Defensive = 220,
		AlienStep2Defensive = 221,
		AlienStep3Defensive = 222,
		AlienStep4Defensive = 223,
		AlienStep5Defensive = 224,
		AlienStep6Defensive = 225,
		AlienStep7Defensive = 226,
		AlienStep8Defensive = 227,
		AlienStep9Defensive = 228,
		AlienStep10Defensive = 229,
		AlienStep11Defensive = 230,
		AlienStep12Defensive = 231,

		// Ивент Predator

		PredatorStep1Attacking = 240,
		/// <summary>
		/// Predator attacking steps run 240 to 251, so step n is 239 plus n.
		/// </summary>
		PredatorStep2Attacking = 241,
		PredatorStep3Attacking = 242,
		PredatorStep4Attacking = 243,
		PredatorStep5Attacking = 244,
		PredatorStep6Attacking = 245,
		PredatorStep7Attacking = 246,
		PredatorStep8Attacking = 247,
		PredatorStep9Attacking = 248,
		PredatorStep10Attacking = 249,
		PredatorStep11Attacking = 250,
		PredatorStep12Attacking = 251,

		/// <summary>
		/// Predator defensive steps are the attacking code plus 20, e.g. step 12 is 251 attacking
		/// and 271 defensive.
		/// </summary>
		PredatorStep1Defensive = 260,
		PredatorStep2Defensive = 261,
		PredatorStep3Defensive = 262,
		PredatorStep4Defensive = 263,
		PredatorStep5Defensive = 264,
		PredatorStep6Defensive = 265,
		PredatorStep7Defensive = 266,
		PredatorStep8Defensive = 267,
		PredatorStep9Defensive = 268,
		PredatorStep10Defensive = 269,
		PredatorStep11Defensive = 270,
		PredatorStep12Defensive = 271,

		// Regular Missions

		FutureRegularAttacking1 = 500, // Crashed Graviplast
		/// <summary>
		/// From here on pairs go back to attacking even, defensive plus one, e.g. 500 and 501.
		/// </summary>
		FutureRegularDefensive1 = 501,

		FutureRegularAttacking2 = 502, // Sabre Factory
		FutureRegularDefensive2 = 503,

		FutureRegularAttacking3 = 504, // Meson Plant
		FutureRegularDefensive3 = 505,


		// Story Missions

		FutureStoryAttacking1 = 600, // City Institute
		/// <summary>
		/// Story mission n attacks at 598 plus 2n and defends one higher; mission 21 gives 640 and
		/// 641.
		/// </summary>
		FutureStoryDefensive1 = 601,

		FutureStoryAttacking2 = 602, // Gas Grenade's Solution
		FutureStoryDefensive2 = 603,

		FutureStoryAttacking3 = 604, // Familiar Equipment
		FutureStoryDefensive3 = 605,

		FutureStoryAttacking4 = 606, // Back Up!
		FutureStoryDefensive4 = 607,

		FutureStoryAttacking5 = 608, // Unstable Plazma
		FutureStoryDefensive5 = 609,

		FutureStoryAttacking6 = 610, // SIV is Coming
		FutureStoryDefensive6 = 611,

		FutureStoryAttacking7 = 612, // Secret MTS
		FutureStoryDefensive7 = 613,

		FutureStoryAttacking8 = 614, // Intruders Backup
		FutureStoryDefensive8 = 615,

		FutureStoryAttacking9 = 616, // Robot Testing
		FutureStoryDefensive9 = 617,

		FutureStoryAttacking10 = 618, // Drone Brainwash
		FutureStoryDefensive10 = 619,

		FutureStoryAttacking11 = 620, // Safety Measures
		FutureStoryDefensive11 = 621,

		FutureStoryAttacking12 = 622, // Toxic
		FutureStoryDefensive12 = 623,

		FutureStoryAttacking13 = 624, // Ares
		FutureStoryDefensive13 = 625,

		FutureStoryAttacking14 = 626, // Stalks Field
		FutureStoryDefensive14 = 627,

		FutureStoryAttacking15 = 628, // Elusive Plant
		FutureStoryDefensive15 = 629,

		FutureStoryAttacking16 = 630, // Megamind
		FutureStoryDefensive16 = 631,

		FutureStoryAttacking17 = 632, // Aftermath
		FutureStoryDefensive17 = 633,

		FutureStoryAttacking18 = 634, // Rampage
		FutureStoryDefensive18 = 635,

		FutureStoryAttacking19 = 636, // Residential Block
		FutureStoryDefensive19 = 637,

		FutureStoryAttacking20 = 638, // Fortress
		FutureStoryDefensive20 = 639,

		FutureStoryAttacking21 = 640, // Biochip Plant
		FutureStoryDefensive21 = 641,

		// Special units Event

		SpecialUnitsEventAttacking1 = 700,
		/// <summary>
		/// Special units event pairs follow the same even/odd rule, 700 to 705 for three events.
		/// </summary>
		SpecialUnitsEventDefensive1 = 701,

		SpecialUnitsEventAttacking2 = 702,
		SpecialUnitsEventDefensive2 = 703,

		SpecialUnitsEventAttacking3 = 704,
		SpecialUnitsEventDefensive3 = 705,

		/*<Temp>*/
		Defensive5 = 100,

		/// <summary>
		/// These three values sit at 100 to 102, between the numbered locations and the Alien
		/// block, and must not collide with either range.
		/// </summary>
		Defensive6 = 101,

		Defensive7 = 102,
		/*</Temp>*/
	}
}
