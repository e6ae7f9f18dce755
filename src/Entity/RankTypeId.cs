namespace Manager.Entity
{
	/// <summary>
	///     Типы рангов персонажа
	/// </summary>
	public enum RankTypeId
	{
		/// <summary>
		///     Hobo
		/// </summary>
		Rookie = 0,

		/// <summary>
		///     Ranker
		/// </summary>
		Ranker = 1,

		/// <summary>
		///     Солдат
		/// </summary>
		Soldier = 2,

		/// <summary>
		///     Ефрейтор
		/// </summary>
		Corporal = 3,

		/// <summary>
		///     Сержант
		/// </summary>
		Sergeant = 4,

		/// <summary>
		///     Старший сержант
		/// </summary>
		SergeantMajor = 5,

		/// <summary>
		///     Прапорщик
		/// </summary>
		Ensign = 6,

		/// <summary>
		///     Ветеран
		/// </summary>
		Veteran = 7,

		/// <summary>
		///     Лейтенант
		/// </summary>
		Lieutenant = 8,

		/// <summary>
		///     Капитан
		/// </summary>
		Captain = 9,

		/// <summary>
		///     Майор
		/// </summary>
		Major = 10,

		/// <summary>
		///     Подполковник
		/// </summary>
		LieutenantColonel = 11,

		/// <summary>
		///     Полковник
		/// </summary>
		Colonel = 12,

		/// <summary>
		///     Генерал
		/// </summary>
		General = 13,

		/// <summary>
		///     Маршал
		/// </summary>
		Marshal = 14,

		/// <summary>
		///     Командующий
		/// </summary>
		Commander = 15,

		/// <summary>
		///     Герой
		/// </summary>
		Hero = 16
	}
}
