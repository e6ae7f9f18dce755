/*
 * Holds a private dictionary of scene objects keyed by type id, created empty when the object is
 * constructed.
 */
using System.Collections.Generic;
using Manager.Entity.Scene;
using Manager.Entity.Scene.Objects;

namespace Manager.Entity
{
	public class UserBuyingData
	{
		private Dictionary<int, GeoSceneObject> _buyingObjectsByTypeId;

		public UserBuyingData()
		{
			_buyingObjectsByTypeId = new Dictionary<int, GeoSceneObject>();
		}

	}
}
