/*
 * Works out how many locations an account may hold by adding fixed base counts, a bonus taken from
 * the account's Gem2 status, the Element.TechDeep value and the account's storage count.
 */
using System;
using Manager.Model.Entity;

namespace Manager.Services.Game.Locations
{
	public class LocationService : ILocationService
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(LocationService));

		private const int MAX_MINES_COUNT = 4;

		private const int BASIC_STORAGES_COUNT = 3;


		public int GetBasicStoragesCount()
		{
			try
			{
				return BASIC_STORAGES_COUNT;
			}
			catch
			{
				throw;
			}
		}


		public int GetCurrentMaxLocationCount(AccountItem account, bool bOnlyBasicStYards)
		{
			// The total starts at 1 + BASIC_STORAGES_COUNT = 4. If anything below throws, the
			// message goes to debug output and the total built so far is returned.
			int current = 1 + BASIC_STORAGES_COUNT;

			try
			{
				int elementsStatus = account.Gem2 != null ? (int)account.Gem2.TroopsStatus : 0;
				// Once UpdateDateTicks plus RemainingTime minutes (as ticks) lies before the current UTC ticks,
				// the status is taken as Element3 instead of the stored value.
				int lastElements = account.Gem2 != null && account.Gem2.UpdateDateTicks + TimeSpan.TicksPerMinute * account.Gem2.RemainingTime < DateTime.UtcNow.Ticks ? (int)Manager.Model.Entity.Gem2TroopsStatus.Element3 : elementsStatus;
				int elementsAlive = account.Gem2 != null ? lastElements - (int)Manager.Model.Entity.Gem2TroopsStatus.Normal : 0;
				// Offsets above 4 lose one, so an offset of 5 gives a bonus of 4 and a max of 8.
				int elementsBonus = elementsAlive > 4 ? elementsAlive - 1 : elementsAlive;
				int max = MAX_MINES_COUNT + elementsBonus;

				if (lastElements == (int)Manager.Model.Entity.Gem2TroopsStatus.Element5)
				{
					current += (max - 1);
				}
				else
				{
					current += max;
				}

				//SVCountBonus
				current += account.Element.TechDeep;

				//Building
				current += account.GetStorageCount(bOnlyBasicStYards);
			}
			catch (Exception exc)
			{
				System.Diagnostics.Debug.WriteLine(exc.Message);
			}

			return current;
		}
	}
}
