using Manager.Entity.Users.Trading;

namespace Manager.Services.Game.Trades
{
    public interface ITradeService
    {
        /// <summary>
        /// Проверка пары торгового предложения в таблицах грязных предложений
        /// </summary>
        bool HasTradeFault(int id);

        /// <summary>
        /// Добавление пары торгового предложения в таблицу грязных предложений
        /// </summary>
        void AddToTradeFault(int id, TradingOffer offer);
    }
}
