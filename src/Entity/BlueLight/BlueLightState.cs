/*
 * Carries one user's progress in a blue-light event as a data contract whose members travel under
 * one- to three-letter keys. It holds only properties, with no logic, and UserBlueLightData lists
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.BlueLight
{
    [DataContract]
    public class BlueLightState
    {
        [DataMember(Name = "i")] // function setBluelightData(json_data)-> Data.v.Bluelight[index].eventId = Event.id = json_data.i  
        public int EventId { get; set; }

        [DataMember(Name = "si")] // about ID: function setBluelightData(json_data)-> Data.v.Bluelight[index].stepId = Event.stepId = json_data.si
        public int StepId { get; set; }

        [DataMember(Name = "pc")] // about count: function setBluelightData(json_data)-> Data.v.Bluelight[index].point = Event.point = json_data.pc
        public double Points { get; set; }

        /// <summary>
        /// PointsRequired is a double like Points, so the values on either side of a comparison can
        /// carry fractions.
        /// </summary>
        [DataMember(Name = "pr")]
        public double PointsRequired { get; set; }

        [DataMember(Name = "et")]
        public double EndTime { get; set; }

        [DataMember(Name = "sp")]
        public IEnumerable<double> StepsPoints { get; set; }

        [DataMember(Name = "bi")]
        public int BonusId { get; set; }

        [DataMember(Name = "ob")]
        public IEnumerable<int> ObtainedBonusIds { get; set; }

        [DataMember(Name = "bs")]
        public BlueLightStateEnum State { get; set; }

        /// <summary>
        /// PreviousPoints sits under its own key "ppc" beside Points under "pc", so the prior point
        /// count and the current one travel in the same record.
        /// </summary>
        [DataMember(Name = "ppc")]
        public double PreviousPoints { get; set; }
    }
}
