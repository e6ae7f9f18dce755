/*
 * Keeps an in-memory record of trading offers that failed, keyed by id, so callers can ask whether
 * an id has failed.
 */
using System.Collections.Generic;
using Manager.Entity.Users.Trading;
using Manager.Services;

namespace Manager.Services.Game.Trades
{
	/// <summary>
	/// Takes care of trading and all its errors
	/// </summary>
	public class TradeService : ITradeService
	{
		/// <summary>
		/// Maps an offer id to the offer first recorded for it.
		/// </summary>
		private Dictionary<int, TradingOffer> _tradeFaults;
		public TradeService()
		{
			_tradeFaults = new Dictionary<int, TradingOffer>();
		}


		/// <summary>
		/// Check if there was an error with this trade
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool HasTradeFault(int id)
		{
			try
			{
				return _tradeFaults.ContainsKey(id);
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Add this id as trade with error
		/// </summary>
		/// <param name="id"></param>
		/// <param name="offer"></param>
		public void AddToTradeFault(int id, TradingOffer offer)
		{
			try
			{
				// A repeated id keeps its first offer and the new one is ignored, which also
				// avoids the exception Dictionary.Add throws on a duplicate key.
				if (HasTradeFault(id))
					return;

				_tradeFaults.Add(id, offer);
			}
			catch
			{
				throw;
			}
		}
	}
}
