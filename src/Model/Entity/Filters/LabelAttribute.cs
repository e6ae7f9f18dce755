/*
 * Text shown for an enum member in the filter editor's field list.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LabelAttribute : Attribute
    {
        public LabelAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
