/*
 * A quest condition met by a client-side action, given as a code plus an integer parameter. The
 * codes name actions such as opening windows, visiting users, joining social groups and steps in
 * the Avp run. The class holds data only and does not check that the code and parameter fit
 * together.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using global::System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class QuestCompletionByClient
    {
        /// <summary>
        /// The codes are sparse and their numbers are explicit. Changing a number or reusing a
        /// freed one changes which action any stored or cast integer code means, so add new codes
        /// with new numbers.
        /// </summary>
        public enum Codes
        {
            /// <summary>
            /// Code_None is 0, so a Code that was never set reads as Code_None.
            /// </summary>
            Code_None = 0,
            Code_OpenAchievements = 5,// OpenAchievements!
            Code_OpenRatings = 6, // OpenRatings
            Code_OpenProfile = 7,// OpenProfile
            Code_OpenMail = 8,// OpenMail
            Code_OpenAdviser = 9,// OpenAdviser
            Code_OpenFullScreen = 10,// OpenFullScreen
            Code_OpenHelp = 19, // OpenHelp
            Code_OpenBlackMarket = 20, // OpenBlackMarket
            Code_OpenRadar = 21, // Code_OpenRadar

            Code_OpenUserDemo = 30, //OpenUserDemo
            Code_OpenUserBeginner = 31, //OpenUserBeginner
            Code_OpenUserEnemy = 32, //OpenUserEnemy
            Code_OpenSceneObject = 50,
            Code_OpenTreasure = 60, // OpenTreasure

            Code_AddKnownUser = 100, // AddKnownUser

            Code_LikeFacebook = 110, // LikeFacebook
            Code_OkJoinGroup = 111, // OkJoinGroup
            Code_MrJoinGroup = 112, // MrJoinGroup
            Code_VkJoinGroup = 113, // VkJoinGroup

            Code_ForumJoin = 151, // ForumJoin
            Code_VkAddToMenu = 163, // VkAddToMenu
            Code_OkCreateGift = 174, // OkCreateGift
            Code_OpenAlbumJesperKyd = 175, // OpenAlbumJesperKyd

            Code_PostBattleReplay = 186,

            /// <summary>
            /// Codes 200 to 210 form one consecutive block; 211 and 213 follow, and 212 is
            /// unassigned.
            /// </summary>
            Code_AvpShowTempleOnGlobalMap = 200,
            Code_AvpVisitTemple = 201,
            Code_AvpBuildAvpLab = 202,
            Code_AvpShowUnits = 203,
            Code_AvpUpgradeBuilding = 204,
            Code_AvpShowExtraUnits = 205,
            Code_AvpShowAvpMines = 206,
            Code_AvpShowStoryRaids = 207,
            Code_AvpShowStrategyUnits = 208,
            Code_AvpOutro = 209,
            Code_OpenAllianceCity = 210,// OpenAllianceCity

            Code_OpenLotteryWindow = 211, // OpenLotteryWindow

            Code_VisitTroopsTierUpgradeInfo = 213 // VisitTroopsTierUpgradeInfo
        }

        [DataMember(Name = "c")]
        public Codes Code { get; set; }

        /// <summary>
        /// An integer carried alongside Code; nothing in this class reads or checks it.
        /// </summary>
        [DataMember(Name = "p")]
        public int Param { get; set; }
    }
}
