/*
 * Keeps the daily reward offer that the roulette window set; its life time runs on the clock.
 */
using System.Threading.Tasks;
using Manager.Helpers;
using Manager.Model.Enums;

namespace Manager.Services.Rewards
{
    public class RewardsService : IRewardsService
    {
        private readonly IDateTimeService _dateTimeService;

        public RewardsService(IDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService;
        }

        public EOfferNextState State { get; set; }

        public double EndLife { get; set; }

        public int Captures { get; set; }

        public Task<double> GetLifeTime()
        {
            return Task.Run(() => _dateTimeService.UtcNow.ToMilliseconds());
        }
    }
}
