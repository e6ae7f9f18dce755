namespace Manager.Entity.GameObjects.Types
{
	/// <summary>
	/// слои сцены
	/// </summary>
	public enum SceneLayer
	{
		/// <summary>
		/// ALL is -1 to stand for every layer, apart from DEFAULT at zero.
		/// </summary>
		ALL = -1,
		DEFAULT = 0, // слой основной сцены
		FUTURE = 1, // слой
		SPECIAL_UNITS_TECHNOLOGIES = 2, // слой Спец юнитов
		STRATEGY_UNITS = 3, // слой Стратегических юнитов
	}
}
