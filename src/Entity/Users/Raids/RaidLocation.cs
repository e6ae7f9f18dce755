/*
 * Defines the raid data: static location types and story types with their steps and bonuses, and
 * the account's UserRaidData with its list of RaidLocation entries and counters. A RaidLocation
 * stores only ids, level, position, strength and story info. Its type, future status and
 * special-units status are worked out on each read from StaticDataManager or
 * RaidLocationTypeIdHelper. UserRaidData's queries filter its Locations through those properties.
 * RaidLocationNote adds map display data on top of a location and decides future status from a
 * range of type ids instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Map;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Static.RaidLocation;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Users.Troops;


// ReSharper disable once CheckNamespace
namespace Manager.Entity.Users.Raids
{
    /// <summary>
    /// One step of a raid story: the step and story ids, texts and picture, an attacking and a
    /// defensive location type id, several levels, a start date, and a bonus for each side.
    /// </summary>
    [DataContract]
    public class RaidLocationStoryTypeStep
    {
        [DataMember (Name = "i")]
        public int StepId { get; set; }
        [DataMember (Name = "e")]
        public int StoryId { get; set; }
        [DataMember (Name = "n")]
        public DescriptionEntity Name { get; set; }
        [DataMember (Name = "p")]
        public String PictureUrl { get; set; }
        [DataMember (Name = "r")]
        public DescriptionEntity Intro { get; set; }
        [DataMember (Name = "a")]
        public Int32 RaidLocationTypeIdAttacking { get; set; }
        [DataMember (Name = "d")]
        public Int32 RaidLocationTypeIdDefensive { get; set; }
        [DataMember (Name = "v")]
        public Int32 RaidLocationLevel { get; set; }
        [DataMember (Name = "l")]
        public Int32 StartLevel { get; set; }
        [DataMember (Name = "lb")]
        public Int32 StartLevelB { get; set; }
        [DataMember (Name = "ab")]
        public RaidLocationStoryBonus AttackingLocationBonus { get; set; }
        [DataMember (Name = "db")]
        public RaidLocationStoryBonus DefensiveLocationBonus { get; set; }
        [DataMember (Name = "dg")]
        public double StartDate { get; set; }
        [DataMember (Name = "f")]
        public int FutureStartLevel { get; set; }
    }

    [DataContract]
    public class RaidLocationType
    {
        [DataMember (Name = "i")]
        public int ID { get; set; }
        [DataMember (Name = "n")]
        public DescriptionEntity Name { get; set; }
        [DataMember (Name = "d")]
        public DescriptionEntity Description { get; set; }
        [DataMember(Name="k")]
        public RaidLocationKindId KindId { get; set; }
        [DataMember (Name = "p")]
        public String Picture { get; set; }

        /// <summary>
        /// The 100 in DefaultValue isn't applied to the property, so a new instance holds null
        /// here; the value itself is kept as a string.
        /// </summary>
        [DataMember(Name = "sx")]
        [System.ComponentModel.DefaultValue(100)]
        public String LocationSizeX { get; set; }
        [DataMember(Name = "sy")]
        [System.ComponentModel.DefaultValue(100)]
        public String LocationSizeY { get; set; }
        /// <summary>
        /// Groups Defensive with FutureDefensive; every other kind gives false.
        /// </summary>
        public Boolean IsDefensiveKind { get { return KindId == RaidLocationKindId.Defensive || KindId == RaidLocationKindId.FutureDefensive; } }

    }


    /// <summary>
    /// One raid location held by an account. Of its type, only the id is serialized; TypeInfo and
    /// the flags below derive the rest. Distance and CountUnitsView are not data members.
    /// </summary>
    [DataContract]
    public class RaidLocation
    {
        [DataMember(Name = "i")]
        public Int32 ID { get; set; }
        [DataMember (Name = "t")]
        public Int32 TypeId { get; set; }
        [DataMember(Name = "a")]
        public Double TimeAdded { get; set; }
        [DataMember(Name = "f")]
        public Boolean Closed { get; set; }
        [DataMember(Name = "l")]
        public Int32 Level { get; set; }
        [DataMember(Name="m")]
        public MapPos MapPos { get; set; }

        /// <summary>
        /// Worked out by the client: the distance from the account's own position.
        /// </summary>
        public double Distance { get; set; }

        /// <summary>
        /// The client's text of the units at the location.
        /// </summary>
        public string CountUnitsView { get; set; }
        [DataMember(Name="s")]
        public int Strength { get; set; }
        [DataMember(Name="r")]
        public RaidLocationStoryInfo StoryInfo { get; set; }

        /// <summary>
        /// Not stored: each read asks StaticDataManager for the type by TypeId, so it is null for
        /// an unknown id.
        /// </summary>
        public RaidLocationType TypeInfo { get { return StaticDataManager.Data.RaidData.GetRaidLocationType(TypeId); } }

        public Boolean IsFutureLocation
        {
            get
            {
                // An unknown type gives false. TypeInfo is read up to three times, each read a
                // fresh lookup. Only the FutureAttacking and FutureDefensive kinds count as
                // future.
                if (TypeInfo == null)
                    return false;
                return TypeInfo.KindId == RaidLocationKindId.FutureAttacking || TypeInfo.KindId == RaidLocationKindId.FutureDefensive;
            }

        }

        public Boolean IsSpecialUnitLocation
        {
            get
            {
                // Decided from TypeId alone through RaidLocationTypeIdHelper, without the static
                // type.
                return RaidLocationTypeIdHelper.IsSpecialUnitsEvent(TypeId);
            }
        }

        /// <summary>
        /// A location without StoryInfo never matches; otherwise the stored period id must equal
        /// period exactly.
        /// </summary>
        public Boolean IsSpecialUnitsEventByPeriodId( int period )
        {
            return StoryInfo != null && StoryInfo.SpecialUnitsEventPeriodId == period;
        }
    }

    /// <summary>
    /// Adds map display data to a raid location: a second map position, an element rectangle and an
    /// image source. Unlike its base, it isn't marked as a data contract.
    /// </summary>
    public class RaidLocationNote : RaidLocation
    {
        public MapPos MapPos2 { get; set; }
        public Rectangle MapElementRect { get; set; }
        public String MapImageSource { get; set; }
        /// <summary>
        /// FUTURE_INFESTATION for a future note, RAID_LOCATION otherwise.
        /// </summary>
        public TargetObjectTypeId NoteTypeId { get { return IsFuture ? TargetObjectTypeId.FUTURE_INFESTATION : TargetObjectTypeId.RAID_LOCATION; } }
        /// <summary>
        /// Uses a range of ids rather than the static kind that IsFutureLocation reads, so the two
        /// can disagree. For example, 500 and 641 count as future, while 499 and 642 don't.
        /// </summary>
        public Boolean IsFuture { get { return TypeId >= 500 && TypeId <= 641; } }
        public Boolean IsSpecialUnits {  get { return RaidLocationTypeIdHelper.IsSpecialUnitsEvent( TypeId ); } }
    }

    /// <summary>
    /// Bonus for one side of a story step: resources, troops and skill points.
    /// </summary>
    [DataContract]
    public class RaidLocationStoryBonus
    {
        [DataMember (Name = "r")]
        public Resources Resources { get; set; }
        [DataMember(Name ="t")]
        public TroopsEntity Troops { get; set; }
        [DataMember(Name="s")]
        public Int32 SkillPoints { get; set; }
    }

    /// <summary>
    /// Story position of a location: the story, the step and the special-units event period;
    /// IsSpecialUnitsEventByPeriodId reads the period.
    /// </summary>
    [DataContract]
    public class RaidLocationStoryInfo
    {
        [DataMember(Name="i")]
        public Int32 StoryId { get; set; }
        [DataMember(Name="s")]
        public Int32 StepId { get; set; }
        [DataMember(Name = "p")]
        public Int32 SpecialUnitsEventPeriodId { get; set; }
    }

    /// <summary>
    /// Static data for one raid story: its steps, the location types it uses, a starting level and
    /// two name texts.
    /// </summary>
    [DataContract]
    public class RaidLocationStoryType
    {
        [DataMember (Name = "i")]
        public Int32 StoryId { get; set; }
        [DataMember (Name = "s")]
        public List<RaidLocationStoryTypeStep> Steps { get; set; }
        [DataMember(Name="r")]
        public List<RaidLocationType> RaidLocationTypes { get; set; }
        [DataMember (Name = "l")]
        public Int32 StartingLocationLevel { get; set; }
        [DataMember (Name = "n")]
        public DescriptionEntity StoryName { get; set; }
        [DataMember (Name = "z")]
        public DescriptionEntity StoryName2 { get; set; }

        /// <summary>
        /// Read-only alias of StartingLocationLevel. It has no data member of its own, so the value
        /// isn't serialized twice.
        /// </summary>
        public Int32 StoryStartLocationLevel { get { return StartingLocationLevel; } }
    }

    /// <summary>
    /// The account's raid state: the next location id, the held locations, highest won levels, and
    /// refresh counters and times.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserRaidData
    {
        [DataMember (Name = "i")]
        public Int32 NextLocationId { get; set; }
        [DataMember (Name = "l")]
        public List<RaidLocation> Locations { get; set; }
        [DataMember (Name = "m")]
        public Int32 MaxWonLevel { get; set; }
        [DataMember (Name = "b")]
        public Int32 TodayBonusRefreshesCount { get; set; }
        [DataMember (Name = "q")]
        public Double FutureLastLocationsRefreshTime { get; set; }
        [DataMember (Name = "x")]
        public Int32 TodayFutureBonusRefreshesCount { get; set; }
        [DataMember (Name = "k")]
        public Int32 FutureMaxWonLevel { get; set; }
        [DataMember (Name = "e")]
        public Double LastDrawingRewardTime { get; set; }

        /// <summary>
        /// Returns the highest Level among locations whose Closed is false, starting from 0. No
        /// open locations, or open locations only at levels at or below 0, give 0. Open levels 3
        /// and 5 with a closed 7 give 5. Locations must not be null.
        /// </summary>
        public Int32 GetMaxLevelOpenRaidLocation()
        {
            Int32 maxLevel = 0;
            foreach( RaidLocation raidLocation in Locations )
            {
                if( raidLocation.Closed == false && raidLocation.Level > maxLevel )
                    maxLevel = raidLocation.Level;
            }
            return maxLevel;
        }

        /// <summary>
        /// The negation of IsFutureLocation, so a location whose type isn't in static data counts
        /// as common.
        /// </summary>
        private Boolean IsCommonLocation( RaidLocation location )
        {
            return !IsFutureLocation( location );
        }
        private Boolean IsFutureLocation( RaidLocation location )
        {
            return location.IsFutureLocation;
        }

        /// <summary>
        /// Builds a new list in Locations order, so later changes to Locations don't alter it.
        /// </summary>
        public List<RaidLocation> GetSpecialUnitsLocations()
        {
            return Locations.Where( l => l.IsSpecialUnitLocation ).ToList();
        }

        /// <summary>
        /// Locations without StoryInfo are left out of the result.
        /// </summary>
        public List<RaidLocation> GetSpecialUnitsLocationsByPeriodIds( int period )
        {
            return Locations.Where( l => l.IsSpecialUnitsEventByPeriodId( period ) ).ToList();
        }

    }

    public class UserRaidStats
    {
    }

    [DataContract]
    public class UserRaidStoryData
    {
    }

    /// <summary>
    /// Holds one integer, the completed story step.
    /// </summary>
    [DataContract]
    public class UserStoryInfo
    {
        [DataMember (Name = "s")]
        public Int32 CompletedStep { get; set; }
    }
}
