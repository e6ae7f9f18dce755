/*
 * Keeps the generals tower static data that reward calculation for a user or alliance would read,
 * taken once per instance.
 */
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity.Ratings;
using Manager.Entity.Generals.Tower;

namespace Manager.Controller.General {
  /// <summary>
  /// This calcs rewards for user/alliance for specified monster killed or specified progress.
  /// </summary>
  public class GeneralTowerReward {

		public GeneralTowerReward() {
			// The tower data is read from StaticDataManager.Data only here, at construction.
			_towerStaticData = Entity.StaticDataManager.Data.GeneralsTowerData;
		}

		private StaticGeneralsTowerData _towerStaticData;
	}
}
