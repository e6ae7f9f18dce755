/*
 * Defines the battle record types. BattleResult holds one battle's time, sector, sides, alliances,
 * order, outcome, experience and points, with troop snapshots for the attacker, friendly and
 * opposing troops and separate robbery, intelligence and raid results. Supporters, tournament
 * statistics and the effect lists of each side hang off it. Each troop snapshot is a TroopsEntity
 * that wraps a Troops value, so every initial-and-losses pair has the same shape.
 */
using Manager.Entity.Alliances.City;
using Manager.Entity.Effects;
using Manager.Entity.Raids;
using Manager.Entity.Tournaments;
using Manager.Entity.Units;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// Marked both Serializable and as a data contract, so both serializer kinds can handle it; the
    /// short keys define the serialized form, and changing one breaks reading data written with the
    /// old key.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BattleResult
    {
        [DataMember(Name = "t")] public double Time { get; set; }
        [DataMember(Name = "s")] public int SectorUserId { get; set; }
        [DataMember(Name = "h")] public MapObjectTypeId SectorTypeId { get; set; }
        [DataMember(Name = "q")] public int AttackerUserAllianceRankId { get; set; }
        [DataMember(Name = "a")] public int AttackerUserId { get; set; }
        [DataMember(Name = "d")] public int DefenderUserId { get; set; }
        [DataMember(Name = "m")] public int AttackerAllianceId { get; set; }
        [DataMember(Name = "z")] public int DefenderAllianceId { get; set; }
        [DataMember(Name = "pr")] public double Percentage { get; set; }
        [DataMember(Name = "o")] public TroopsOrderId AttackerTroopsOrder { get; set; }
        [DataMember(Name = "w")] public bool AttackerWon { get; set; }
        [DataMember(Name = "sp")] public bool IsSectorProtection { get; set; }

        [DataMember(Name = "r")] public int RefUserId { get; set; }

        /// <summary>
        /// Each side's snapshots come in pairs: the troops present at the start and the troops
        /// lost.
        /// </summary>
        [DataMember(Name = "i")] public TroopsEntity TroopsInitial { get; set; }
        [DataMember(Name = "l")] public TroopsEntity TroopsLosses { get; set; }

        [DataMember(Name = "e")] public int Experience { get; set; }
        [DataMember(Name = "u")] public int NewExperience { get; set; }
        [DataMember(Name = "pv")] public int PvpPoints { get; set; }

        [DataMember(Name = "f")] public TroopsEntity FriendlyTroopsInitial { get; set; }
        [DataMember(Name = "y")] public TroopsEntity FriendlyTroopsLosses { get; set; }

        [DataMember(Name = "n")] public TroopsEntity OpponentTroopsInitial { get; set; }
        [DataMember(Name = "p")] public TroopsEntity OpponentTroopsLosses { get; set; }

        /// <summary>
        /// Robbery, intelligence and raid results are separate members, and any that is not set
        /// serializes as null.
        /// </summary>
        [DataMember(Name = "b")] public RobberyResult RobberyResult { get; set; }
        [DataMember(Name = "g")] public IntelligenceResult IntelligenceResult { get; set; }
        [DataMember(Name = "c")] public RaidResult RaidResult { get; set; }

        [DataMember(Name = "x")] public double AntigenGained { get; set; }

        [DataMember(Name = "j")] public List<BattleSupporter> Supporters { get; set; }

        [DataMember(Name = "ts")] public List<TournamentStatistics> StatisticsByTournament { get; set; }

        /// <summary>
        /// Each side's effects are kept as a list of LightEffectItem under its own key.
        /// </summary>
        [DataMember(Name = "af")] public List<LightEffectItem> AttackerEffectsByUserId { get; set; }
        [DataMember(Name = "df")] public List<LightEffectItem> DefenderEffectsByUserId { get; set; }

        //for Alliance City Battle
        [DataMember(Name = "ci")] public AllianceCityBattleInfo AllianceCityInfo { get; set; }
    }

    /// <summary>
    /// Records one supporting user's troops at the start and their losses, together with that
    /// user's alliance rank id.
    /// </summary>
    [DataContract]
    public class BattleSupporter
    {
        [DataMember(Name = "i")] public int UserId { get; set; }

        [DataMember(Name = "t")] public TroopsEntity TroopsInitial { get; set; }
        [DataMember(Name = "l")] public TroopsEntity TroopsLosses { get; set; }

        [DataMember(Name = "r")] public int AllianceRankId { get; set; }
    }

    /// <summary>
    /// Records what an intelligence order revealed: troops in the sector and in the bunker,
    /// resources, element counts and generals.
    /// </summary>
    [Serializable]
    [DataContract]
    public class IntelligenceResult
    {
        [DataMember(Name = "i")] public TroopsEntity TroopsInSector { get; set; }
        [DataMember(Name = "b")] public TroopsEntity TroopsInBunker { get; set; }
        [DataMember(Name = "c")] public Resources Resources { get; set; }
        [DataMember(Name = "g")] public GeneralsElementsPresence ElementsPresence { get; set; }
        [DataMember(Name = "a")] public BattleGenerals Generals { get; set; }
    }

    /// <summary>
    /// Records a robbery status together with the resources involved.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RobberyResult
    {
        [DataMember(Name = "s")] public RobberyStatus Status { get; set; }
        [DataMember(Name = "r")] public Resources Resources { get; set; }
    }

    /// <summary>
    /// Wraps a Troops value so every troop snapshot in these types serializes the same way, under
    /// the key t.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TroopsEntity
    {
        [DataMember(Name = "t")] public Troops Troops { get; set; }
    }
}
