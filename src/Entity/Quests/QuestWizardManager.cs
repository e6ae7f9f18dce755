namespace Manager.Entity.Quests
{
  /// <summary>
  /// Wizard steps run from 1 to 61 with 56 skipped. The last entries reuse quest prototype ids, for
  /// example open_black_market is 70791, the same as QuestPrototypeId.OpenBlackMarket, so these
  /// values must match those ids.
  /// </summary>
  public enum QuestWizardManager
  {
    full_screen = 1,
    build_housing_estate = 2,
    build_titanium_shaft = 3,
    build_uranium_mine = 4,
    build_research_center = 5,
    learn_artificial_intelligence = 6,
    visit_science_advisor = 7,
    open_help = 8,
    visit_generale = 9,
    build_bank = 10, // 0x0000000A
    build_warehouse = 11, // 0x0000000B
    build_command_center = 12, // 0x0000000C
    learn_battle_formations = 13, // 0x0000000D
    build_parade_ground = 14, // 0x0000000E
    learn_implants = 15, // 0x0000000F
    build_barracks = 16, // 0x00000010
    buy_trooper = 17, // 0x00000011
    show_troopers = 18, // 0x00000012
    learn_transportation = 19, // 0x00000013
    build_trade_getway = 20, // 0x00000014
    make_resources_offer = 21, // 0x00000015
    improve_resource_extraction = 22, // 0x00000016
    open_mail = 23, // 0x00000017
    get_generale_troops = 24, // 0x00000018
    learn_neurocybernetics = 25, // 0x00000019
    buy_dog = 26, // 0x0000001A
    build_embassy = 27, // 0x0000001B
    send_offer_bacome_allies = 28, // 0x0000001C
    get_resources_from_friend = 29, // 0x0000001D
    learn_perimeter_1 = 30, // 0x0000001E
    build_wall_perimeter_1 = 31, // 0x0000001F
    build_tower_perimeter_1 = 32, // 0x00000020
    build_gate_perimeter_1 = 33, // 0x00000021
    find_new_user_sector = 34, // 0x00000022
    open_achievements = 35, // 0x00000023
    set_sector_name = 36, // 0x00000024
    buy_elite_trooper = 37, // 0x00000025
    upgrade_neurocybernetics = 38, // 0x00000026
    get_draw = 39, // 0x00000027
    sell_draw = 40, // 0x00000028
    send_resources = 41, // 0x00000029
    change_sector_defense_bonus = 42, // 0x0000002A
    add_note = 43, // 0x0000002B
    learn_antigravitation = 44, // 0x0000002C
    build_air_field = 45, // 0x0000002D
    recon = 46, // 0x0000002E
    change_sector_intelligence_bonus = 47, // 0x0000002F
    find_enemy = 48, // 0x00000030
    raid = 49, // 0x00000031
    invade = 50, // 0x00000032
    open_ranking = 51, // 0x00000033
    send_reinforsment = 52, // 0x00000034
    open_command_center = 53, // 0x00000035
    open_profile = 54, // 0x00000036
    build_black_market = 55, // 0x00000037
    buy_black_market_contract = 57, // 0x00000039
    train_a_spy = 58, // 0x0000003A
    collect_resources_from_colony = 59, // 0x0000003B
    send_army_to_bunker = 60, // 0x0000003C
    black_market_restore_units = 61, // 0x0000003D
    open_black_market = 70791, // 0x000113C7
    raid_location_attack_i = 40001, // 0x00009C41
    raid_main_attack = 70009, // 0x00011179
    raid_main_collect_resources = 70010, // 0x0001117A
    resurrection_troops = 70757, // 0x000113A5
    click_vip_chat_button = 190000, // 0x0002E630
  }
}
