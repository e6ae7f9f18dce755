/*
 * Holds a single integer Percent for resurrecting future losses, with its JsonAttribute key beside
 * it.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class FutureResurrectionSettings
    {
        public static string JsonAttribute = "future_losses_resurrection_percents:";

        public int Percent { get; set; }
    }
}
