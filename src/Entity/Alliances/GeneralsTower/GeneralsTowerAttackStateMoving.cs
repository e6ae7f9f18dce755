/*
 * Departure and arrival times of one leg; GetState compares ArrivalTime against server time.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
	
	
    public class GeneralsTowerAttackStateMoving
    {
        [DataMember(Name = "d")] public double DepartureTime { get; set; }
        [DataMember(Name = "a")] public double ArrivalTime { get; set; }
    }
}
