namespace Manager.Entity.Alliances.Diplomacy
{
	public enum DiplomaticStatusTypeId
	{
		/// <summary>
		/// Zero is no status; ENEMY is 1 and ALLY is 2.
		/// </summary>
		NONE = 0, //Нету дипломатический статус
		ENEMY = 1, //Статус "Завлич"
		ALLY = 2 //Статус "Альянсмен"
	}
}
