/*
 * Holds the loaded static game data and the selected game type in static state that the whole
 * process shares. InitGame records the game type that the Is checks compare against, and Data is
 * assigned from outside. The four category properties filter Data's object types by their info
 * section. When no type has that section, they fall back to fixed id ranges. The Find methods look
 * up required objects by type id in those lists.
 */
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Requests;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Entity
{
	public class StaticDataManager
	{
		/// <summary>
		/// Null until something assigns it; IsLoaded and every category property test it.
		/// </summary>
		public static StaticDataResponse Data { get; set; }

		private static GameType current;

		public static bool IsLoaded
		{
			get { return Data != null; }
		}

		public static void InitGame(GameType gameType)
		{
			current = gameType;
		}

		public static bool IsTotalDomination()
		{
			return current == GameType.TOTAL_DOMINATION;
		}

		public static bool IsPirates()
		{
			return current == GameType.PIRATES;
		}

		public static bool IsElves()
		{
			return current == GameType.ELVES;
		}

		public static bool IsMilitary()
		{
			return current == GameType.MILITARY;
		}

		public static bool IsSparta()
		{
			return current == GameType.SPARTA;
		}

		/// <summary>
		/// Each access filters all types into a new list, and returns null rather than an empty
		/// list when Data or its types are missing.
		/// </summary>
		public static List<GeoSceneObjectType> Troops
		{
			get
			{
				if (Data == null || Data.GeoSceneObjectTypes == null)
					return null;

				var troops = Data.GeoSceneObjectTypes.Where(g => g.TroopsInfo != null).ToList();
				if (troops.Count == 0)
				{
					// Fallback for data with no troop info: ids 1 to 99, or 9000 and up. The other
					// category properties use their own ranges in the same way.
					troops = Data.GeoSceneObjectTypes.Where(g => (g.ID >= 1 && g.ID <= 99) || g.ID >= 9000).ToList();
				}

				return troops;
			}
		}

		public static List<GeoSceneObjectType> Technologies
		{
			get
			{
				if (Data == null || Data.GeoSceneObjectTypes == null)
					return null;

				var technologies = Data.GeoSceneObjectTypes.Where(g => g.TechnologyInfo != null).ToList();
				if (technologies.Count == 0)
				{
					technologies = Data.GeoSceneObjectTypes.Where(g => (g.ID >= 1050 && g.ID <= 1101) || (g.ID >= 1266 && g.ID <= 1296)).ToList();
				}

				return technologies;
			}
		}

		public static List<GeoSceneObjectType> Drawings
		{
			get
			{
				if (Data == null || Data.GeoSceneObjectTypes == null)
					return null;

				var drawings = Data.GeoSceneObjectTypes.Where(g => g.DrawingInfo != null).ToList();
				if (drawings.Count == 0)
				{
					drawings = Data.GeoSceneObjectTypes.Where(g => g.ID >= 1150 && g.ID <= 1199).ToList();
				}

				return drawings;
			}
		}

		public static List<GeoSceneObjectType> Buildings
		{
			get
			{
				if (Data == null || Data.GeoSceneObjectTypes == null)
					return null;

				var buildings = Data.GeoSceneObjectTypes.Where(g => g.BuildingInfo != null).ToList();
				if (buildings.Count == 0)
				{
					buildings = Data.GeoSceneObjectTypes.Where(g => g.ID >= 100 && g.ID <= 1049).ToList();
				}

				return buildings;
			}
		}

		/// <summary>
		/// Returns the first match in the order of requiredObjects, or null when nothing matches or
		/// the input is empty. Drawings is read once per item and must not be null, because
		/// FirstOrDefault throws on a null source, so Data has to be loaded first.
		/// </summary>
		public static GeoSceneObjectType FindRequiredDrawingType(IEnumerable<RequiredObject> requiredObjects)
		{
			foreach (var requiredObject in requiredObjects)
			{
				var requiredDrawingType = Drawings.FirstOrDefault(d => d.ID == requiredObject.TypeId);
				if (requiredDrawingType != null)
				{
					return requiredDrawingType;
				}
			}
			return null;
		}

		/// <summary>
		/// Keeps every match in input order; a type id listed twice yields the same type twice, and
		/// no match gives an empty list.
		/// </summary>
		public static List<GeoSceneObjectType> FindRequiredDrawingTypes(IEnumerable<RequiredObject> requiredObjects)
		{
			var requiredDrawingTypes = new List<GeoSceneObjectType>();
			foreach (var requiredObject in requiredObjects)
			{
				var requiredDrawingType = Drawings.FirstOrDefault(d => d.ID == requiredObject.TypeId);
				if (requiredDrawingType != null)
				{
					requiredDrawingTypes.Add(requiredDrawingType);
				}
			}
			return requiredDrawingTypes;
		}

		/// <summary>
		/// Follows the same pattern against Technologies, with the same need for loaded data;
		/// FindRequiredBuildings does the same against Buildings.
		/// </summary>
		public static List<GeoSceneObjectType> FindRequiredTechnologies(IEnumerable<RequiredObject> requiredObjects)
		{
			var requiredTechnologies = new List<GeoSceneObjectType>();
			foreach (var requiredObject in requiredObjects)
			{
				var requiredTechnology = Technologies.FirstOrDefault(d => d.ID == requiredObject.TypeId);
				if (requiredTechnology != null)
				{
					requiredTechnologies.Add(requiredTechnology);
				}
			}
			return requiredTechnologies;
		}

		public static List<GeoSceneObjectType> FindRequiredBuildings(IEnumerable<RequiredObject> requiredObjects)
		{
			var requiredBuildings = new List<GeoSceneObjectType>();
			foreach (var requiredObject in requiredObjects)
			{
				var requiredBuilding = Buildings.FirstOrDefault(d => d.ID == requiredObject.TypeId);
				if (requiredBuilding != null)
				{
					requiredBuildings.Add(requiredBuilding);
				}
			}

			return requiredBuildings;
		}

	}
}
