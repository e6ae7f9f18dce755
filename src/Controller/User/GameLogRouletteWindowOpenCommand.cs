/*
 * Handles the opening of the daily bonus window. For accounts that receive offers, it writes the
 * current offer state to the account log and records whether today's discount offer is available.
 * The offer counts as available when no roulette entry exists, or the last one is more than 22
 * hours old, and no OFFER_DAY record exists for today. The result is saved as 1 or 0 through the
 * user service.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Enums;
using Manager.Helpers;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Enums;
using Manager.Services.Logging;
using Manager.Services.Rewards;
using Manager.Services.UserServices;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.User
{
    public class GameLogRouletteWindowOpenCommand : BaseRequestResponseCommand
    {
        /// <summary>
        /// 22 × 60 × 60 × 1000 = 79,200,000 ms.
        /// </summary>
        public const double TimeToNextSale = 22 * 60 * 60 * 1000; // ms in 22 hours
        public const double OFFERS_INTERVAL = 24 * 60 * 60 * 1000; // ms in day

        /// <summary>
        /// Открыли окно ежедневнойго бонуса
        /// </summary>
        /// <param name="note"></param>
        protected override void InternalExecute(INotification note)
        {
            var account = note.Body as AccountItem;

            // ------------------------------------------------------
            // Log that the roulette window was opened
            // ------------------------------------------------------

            LogRouletteWindowOpenAsync(account, false);

            // Both the log message and the discount record are skipped for accounts flagged
            // NotOffer.
            if (!account.NotOffer)
            {
                DiscountOfferOpen(account);
            }
        }

        /// <summary>
        /// Async void and not awaited, so the discount check above can finish before this message
        /// is added.
        /// </summary>
        private async void LogRouletteWindowOpenAsync(AccountItem account, bool isAuto)
        {
            //-------------------------
            // Получить состояние
            //-------------------------

            if (!account.NotOffer)
            {
                var rewardsService = DependencyResolver.Resolve<IRewardsService>();

                switch (rewardsService.State)
                {
                    case EOfferNextState.Today:
                        // Remaining minutes are EndLife minus the awaited lifetime, divided by
                        // 1000 and by 60. For example, a difference of 600,000 gives 10. Captures
                        // fills the second placeholder.
                        account.AddLogMessage(String.Format(ServerText.Instance.GetLetterPrisonersWindowOpenResults, (rewardsService.EndLife - await rewardsService.GetLifeTime()) / 1000 / 60, rewardsService.Captures));
                        break;
                    case EOfferNextState.Yesterday:
                        account.AddLogMessage(ServerText.Instance.GetLetterOfProzessioniert);
                        break;
                    // Any state other than Today writes the same message as Yesterday.
                    default:
                        account.AddLogMessage(ServerText.Instance.GetLetterOfProzessioniert);
                        break;
                }
            }
        }

        private void DiscountOfferOpen(AccountItem account)
        {
            var userService = DependencyResolver.Resolve<IUserService>();

            // Saves 1 when a sale is available today and 0 otherwise.
            userService.SaveDataDiscountOffer(account, CheckSaleToDay(account) ? 1 : 0);
        }

        public bool CheckSaleToDay(AccountItem account)
        {
            var userService = DependencyResolver.Resolve<IUserService>();

            // The roulette timing check runs first. The database lookup for today's OFFER_DAY
            // record happens only when the timing allows a sale.
            return IsSaleAvailable(account) &&
                   userService.GetTodayDataByType(account, ETypeDiscountOffer.OFFER_DAY) == null;
        }

        private bool IsSaleAvailable(AccountItem account)
        {
            var userService = DependencyResolver.Resolve<IUserService>();

            var rouletteLog = userService.GetLastRouletteLogItem(account);

            // An account with no roulette entry yet is always treated as available.
            if (rouletteLog == null)
                return true;

            var last = rouletteLog.DateAsUtcDateTime.ToMilliseconds();
            var dateTimeService = DependencyResolver.Resolve<IDateTimeService>();

            // The gap must strictly exceed 22 hours. For example, a last entry 23 hours ago gives
            // 82,800,000 > 79,200,000 and returns true, while exactly 22 hours returns false.
            return dateTimeService.UtcNow.ToMilliseconds() - last > TimeToNextSale;
        }
    }
}
