/*
 * The daily reward (roulette) offer as the roulette window shows it: when it comes next, when the
 * current one ends (ms since 1970) and the captures it has.
 */
using System.Threading.Tasks;
using Manager.Model.Enums;

namespace Manager.Services.Rewards
{
    public interface IRewardsService
    {
        EOfferNextState State { get; set; }

        double EndLife { get; set; }

        int Captures { get; set; }

        /// <summary>
        /// The current time in the offer's terms (ms since 1970).
        /// </summary>
        Task<double> GetLifeTime();
    }
}
