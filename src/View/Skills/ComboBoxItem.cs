/*
 * One group of skills in the skills window's combo box: the group, its shown name, how many
 * levels it counts and its skills split by whether points are spent on them.
 */
using System.Collections.Generic;
using Manager.Entity.Skills;

namespace Manager.View.Skills
{
    public class ComboBoxItem
    {
        public ComboBoxItem(object value, string text, int count, List<Skill> distributableSkills, List<Skill> nonDistributableSkills)
        {
            Value = value;
            Text = text;
            Count = count;
            DistributableSkills = distributableSkills;
            NonDistributableSkills = nonDistributableSkills;
        }

        public object Value { get; }

        public string Text { get; }

        public int Count { get; }

        public List<Skill> DistributableSkills { get; }

        public List<Skill> NonDistributableSkills { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
