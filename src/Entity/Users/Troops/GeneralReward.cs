/*
 * Holds a general's reward (experience, energy points and item counts by id) and can add another
 * reward into itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class GeneralReward
    {
        [DataMember(Name = "e")] public double ExperienceGained { get; set; }
        [DataMember(Name = "p")] public double EnergyPoints { get; set; }
        [DataMember(Name = "s")] public Dictionary<int, int> ItemsById { get; set; }

        /// <summary>
        /// Adds value into this reward in place; a null value is ignored, and ItemsById is created
        /// only when value brings items.
        /// </summary>
        public void SourceMerge(GeneralReward value)
        {
            if (value == null)
                return;

            ExperienceGained += value.ExperienceGained;
            EnergyPoints += value.EnergyPoints;
            if (value.ItemsById != null)
            {
                if (ItemsById == null)
                    ItemsById = new Dictionary<int, int>();
                foreach (var item in value.ItemsById)
                {
                    // A new id copies its count and a known id adds to it, so merging {5:2} into
                    // {5:1, 7:3} gives {5:3, 7:3}.
                    if (!ItemsById.ContainsKey(item.Key))
                        ItemsById[item.Key] = value.ItemsById[item.Key];
                    else
                        ItemsById[item.Key] += value.ItemsById[item.Key];
                }
            }
        }
    }
}
