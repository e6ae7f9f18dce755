/*
 * Numbers the states of a monster farming session explicitly from 1 to 7, so the zero default
 * names no state.
 */
namespace Manager.Entity.Generals.FarmingBot.Enumerable
{
  public enum MonsterFarmingSessionState
  {
    Active = 1,
    StopedOnMaxLevel = 2,
    ReachedFightingLimit = 3,
    RunOutOfEnergy = 4,
    RunOutOfEnergyAndRefreshPossibility = 5,
    StoppedByUser = 6,
    FarmingItemFinishTime = 7,
  }
}
