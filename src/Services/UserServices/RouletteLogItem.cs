/*
 * One spin of the daily roulette in the game server's log: its time (ms since 1970).
 */
using System.Runtime.Serialization;
using Manager.Model.Extensions;

namespace Manager.Services.UserServices
{
    [DataContract]
    public class RouletteLogItem
    {
        [DataMember(Name = "d")]
        public double Date { get; set; }

        public System.DateTime DateAsUtcDateTime => DateHelper.TimestampToDateTimeBrowser(Date);
    }
}
