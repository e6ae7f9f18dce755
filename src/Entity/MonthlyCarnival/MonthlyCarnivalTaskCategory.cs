/*
 * Numbers monthly carnival task categories explicitly from 1 to 7.
 */
namespace Manager.Entity.MonthlyCarnival
{
  public enum MonthlyCarnivalTaskCategory
  {
    PVE = 1,
    PVP = 2,
    TRAIN_TROOPS = 3,
    SPECIAL_QUESTS = 4,
    GENERALS = 5,
    COMPLEX = 6,
    TAVERN_QUESTS = 7,
  }
}
