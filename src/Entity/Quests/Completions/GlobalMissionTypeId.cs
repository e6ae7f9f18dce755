namespace Manager.Entity.Quests.Completions
{
  /// <summary>
  /// Ids 50001 to 50004, in step with QuestCategoryID.GlobalMissions at 50.
  /// </summary>
  public enum GlobalMissionTypeId
  {
    GM_01 = 50001, // 0x0000C351
    GM_02 = 50002, // 0x0000C352
    GM_03 = 50003, // 0x0000C353
    GM_04 = 50004, // 0x0000C354
  }
}
