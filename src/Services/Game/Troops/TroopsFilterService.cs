/*
 * Selects troops from a Troops collection by kind, by type id or by requested TroopsVO entries,
 * and always returns a new Troops collection. The simple overloads copy the matching troop objects
 * as they are. The count-limited overloads instead build fresh Troop objects. Each takes its Type
 * from the matching TroopsVO, and its Count is capped by the requested count, by what the source
 * holds and by running budgets that shrink as each troop is processed. So the order of the source
 * troops decides which troops get counts.
 */
using Manager.Entity.Scene.Types.Info;
using Manager.Model.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Services.Game.Troops
{
	using Manager.Entity.Users.Troops;

	/// <summary>
	/// Support filtering troops for several scenarios.
	/// </summary>
	public class TroopsFilterService : ITroopsFilterService
	{
		private static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(TroopsFilterService));

		/// <summary>
		/// Filter troops by kind, keep only troops of the given kind.
		/// </summary>
		/// <param name="troops"></param>
		/// <param name="troopsKindId"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops troops, TroopsKindId troopsKindId)
		{
			try
			{
				var filteredTroops = new Troops();

				// Matching troops are added as the same objects, and the source order is kept.
				troops.ForEach(troop =>
				{
					if (troop.Kind.Id != troopsKindId)
						return;

					filteredTroops.Add(troop);
				});

				return filteredTroops;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Filter troops by type
		/// </summary>
		/// <param name="troops"></param>
		/// <param name="troopsIds"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops troops, IEnumerable<int> troopsIds)
		{
			try
			{
				var filteredTroops = new Troops();

				troops.ForEach(troop =>
				{
					// Matching uses Type.Id alone, so troops of any kind whose type id is listed
					// will pass.
					if (!troopsIds.Contains(troop.Type.Id))
						return;

					filteredTroops.Add(troop);
				});

				return filteredTroops;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Filter troops by type
		/// </summary>
		/// <param name="troops"></param>
		/// <param name="troopsVOList"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops troops, IEnumerable<TroopsVO> troopsVOList)
		{
			try
			{
				var filteredTroops = new Troops();
				// troopsIds is a deferred LINQ query, so each Contains call enumerates
				// troopsVOList again.
				var troopsIds = troopsVOList.Select(vo => vo.Type.Id);

				troops.ForEach(troop =>
				{
					if (!troopsIds.Contains(troop.Type.Id))
						return;

					filteredTroops.Add(troop);
				});

				return filteredTroops;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Filter troops by type, but so around we should check if troops fit in count
		/// </summary>
		/// <param name="troops"></param>
		/// <param name="troopsVOList"></param>
		/// <param name="isMaxCountTroops"></param>
		/// <param name="maxCountTroops"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops troops, IEnumerable<TroopsVO> troopsVOList, bool isMaxCountTroops, int maxCountTroops)
		{
			var filteredTroops = new Troops();

			try
			{
				var troopsIds = troopsVOList.Select(vo => vo.Type.Id);

				troops.ForEach(troop =>
				{
					if (!troopsIds.Contains(troop.Type.Id))
						return;

					filteredTroops.Add(troop);
				});

				//we filter only troops that are needed
				var tmpUpdatedTroops = new Troops();
				filteredTroops.ForEach(troop =>
				{
					// First takes the first TroopsVO with this type id. When the list repeats a
					// type, only that entry's Count is used, and every matching source troop of
					// that type reuses it.
					var sourceVO = troopsVOList.First(vo => vo.Type.Id == troop.Type.Id);

					//create new object
					var tmpUpdatedTroop = new Manager.Entity.Users.Troops.Troop();

					//->set ID type
					tmpUpdatedTroop.Type = new Manager.Entity.Scene.Types.Info.TroopsTypeInfo(sourceVO.Type);
					//->set kind
					tmpUpdatedTroop.Kind = troop.Kind;

					//set counts
					if (isMaxCountTroops)
					{
						// maxCountTroops acts as a running budget across the loop. With a budget
						// of 10 and requests of 4, 5 and 3, it falls to 6, 1 and -2, so the third
						// troop gets NULL_I and is dropped.
						int wantedCount = sourceVO.Count > troop.Count ? troop.Count : sourceVO.Count;
						maxCountTroops -= wantedCount;

						//->update count for troop
						if (maxCountTroops >= 0)
						{
							tmpUpdatedTroop.Count += wantedCount;
						}
						else
						{
							tmpUpdatedTroop.Count = Manager.Common.Global.NULL_I;
						}
					}
					else
					{
						// Without the budget, the count is the smaller of the requested and the
						// held count; for example, 8 requested with 5 held gives 5.
						if (sourceVO.Count > troop.Count)
						{
							tmpUpdatedTroop.Count = troop.Count;
						}
						else
						{
							tmpUpdatedTroop.Count = sourceVO.Count;
						}
					}

					//update lists
					if (tmpUpdatedTroop.Count > Manager.Common.Global.NULL_I)
					{
						tmpUpdatedTroops.Add(tmpUpdatedTroop);
					}
				});

				//return tmp structure
				filteredTroops = tmpUpdatedTroops;
			}
			catch
			{
				throw;
			}

			return filteredTroops;
		}


		/// <summary>
		/// Filter troops by type, but so around we should check if troops fit in count
		/// </summary>
		/// <param name="sourceTroops"></param>
		/// <param name="troopsVOList"></param>
		/// <param name="isMaxCountTroops"></param>
		/// <param name="maxCountTroops"></param>
		/// <param name="isMinCountTroops"></param>
		/// <param name="minCountTroops"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops sourceTroops, IEnumerable<TroopsVO> troopsVOList, bool isMaxCountTroops, int maxCountTroops, bool isMinCountTroops, int minCountTroops)
		{
			var filteredTroops = new Troops();

			try
			{
				var tmpUpdatedTroops = new Troops();
				var troopsIds = troopsVOList.Select(vo => vo.Type.Id);

				//filter wanted types
				sourceTroops.ForEach(troop =>
				{
					if (!troopsIds.Contains(troop.Type.Id))
						return;

					filteredTroops.Add(troop);
				});

				//we filter only troops that are needed
				filteredTroops.ForEach(troop =>
				{
					// Every matched troop gets an entry in the result, added once its count, kind
					// and type are set.
					var sourceVO = troopsVOList.First(vo => vo.Type.Id == troop.Type.Id);
					Manager.Entity.Users.Troops.Troop tmpUpdatedTroop;

					//create new object
					tmpUpdatedTroop = new Manager.Entity.Users.Troops.Troop();


					//bulk filter troops
					bool isTwoFilter = isMaxCountTroops || isMinCountTroops || maxCountTroops != minCountTroops;
					
					// This path is taken whenever either flag is set or the two limits differ.
					if (isTwoFilter)
					{
						//count quantity
						int realCount = 0;
						// realCount sums every source troop with the same type and kind, so two
						// source entries of the same type and kind each get the combined total as
						// their cap.
						sourceTroops.ForEach(srcTroop =>
						{
							if (srcTroop.Type.Id == troop.Type.Id && srcTroop.Kind.Id == troop.Kind.Id)
							{
								realCount += srcTroop.Count;
							}
						});

						// A limit whose flag is not set caps nothing: it takes the other limit.
						int manyMax = isMaxCountTroops ? maxCountTroops : minCountTroops;
						int manyMin = isMinCountTroops ? minCountTroops : maxCountTroops;

						//many MAX
						if (isMaxCountTroops)
						{
							if (realCount < maxCountTroops)
							{
								manyMax = realCount;
							}
						}

						//many min
						if (isMinCountTroops)
						{
							if (realCount < minCountTroops)
							{
								manyMin = realCount;
							}
						}


						//amount indexes (max beat min)
						int amount = manyMax < manyMin ? manyMax : manyMin;

						{
							//->update count for troop
							tmpUpdatedTroop.Count = amount;

							//->update send items
							maxCountTroops -= amount;
							// Both budgets shrink by the amount given, so later troops only see
							// what is left.
							minCountTroops -= amount;
						}
					}
					else
					{
						// This is reached only when neither flag is set and both limits are equal,
						// so each troop gets that shared limit as its count.
						int maxCount = maxCountTroops;

						//if filter by count, calc maximálne možné jednotky daného typu
						if (isMaxCountTroops)
						{
							int realCount = 0;
							sourceTroops.ForEach(srcTroop =>
							{
								if (srcTroop.Type.Id == troop.Type.Id && srcTroop.Kind.Id == troop.Kind.Id)
								{
									realCount += srcTroop.Count;
								}
							});

							if (realCount < maxCountTroops)
							{
								maxCount = realCount;
							}
						}
						//if filter by count, calc minimálne možné jednotky daného typu
						else if (isMinCountTroops)
						{
							int realCount = 0;
							sourceTroops.ForEach(srcTroop =>
							{
								if (srcTroop.Type.Id == troop.Type.Id && srcTroop.Kind.Id == troop.Kind.Id)
								{
									realCount += srcTroop.Count;
								}
							});

							if (realCount < minCountTroops)
							{
								maxCount = realCount;
							}
						}


						{
							//->update count for troop
							tmpUpdatedTroop.Count = maxCount;

							//->update send items
							maxCountTroops -= maxCount;
							minCountTroops -= maxCount;
						}
					}

					//->set kind
					tmpUpdatedTroop.Kind = troop.Kind;
					//->set ID type
					tmpUpdatedTroop.Type = new Manager.Entity.Scene.Types.Info.TroopsTypeInfo(sourceVO.Type);
					tmpUpdatedTroops.Add(tmpUpdatedTroop);
				});


				//return tmp structure
				filteredTroops = tmpUpdatedTroops;
			}
			catch
			{
				throw;
			}

			return filteredTroops;
		}


		/// <summary>
		/// Filter troops by kinds
		/// </summary>
		/// <param name="troops"></param>
		/// <param name="kinds"></param>
		/// <returns></returns>
		public Troops FilterTroops(Troops troops, List<TroopsKindId> kinds)
		{
			try
			{
				var filteredTroops = new Troops();

				troops.ForEach(troop =>
				{
					// Each troop costs a scan of kinds, and repeated kinds in the list change
					// nothing.
					if (!kinds.Contains(troop.Kind.Id))
						return;

					filteredTroops.Add(troop);

				});

				return filteredTroops;
			}
			catch
			{
				throw;
			}
		}
	}
}
