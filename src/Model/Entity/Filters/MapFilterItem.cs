/*
 * One condition of a map filter: a field of the sector (Type, a MapFilterItemField), a comparison
 * (Comparator) and the value typed for it. A new condition reads "sector name contains ''", which
 * every sector passes. The item editor (MapFilterItemControl) keeps its own field, operator and
 * join on the same item.
 */
using System;
using System.Xml.Linq;
using Manager.Model.Entity.Filters.Fields;
using Manager.Model.Extensions;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItem
    {
        private object _type;

        public MapFilterItem()
        {
            var field = new MapFilterItemFieldSectorName();
            _type = field;
            Comparator = field.DefaultLogicOperator;
        }

        public MapFilterGroup Parent { get; set; }

        public virtual object Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public MapFilterItemLogic Comparator { get; set; }

        public MapFilterValue Value { get; set; } = new MapFilterValue();

        public LogicalOperatorType LogicalOperator { get; set; }

        public MapFilterItemFieldType MapField { get; set; }

        public MapFilterItemOperator MapOperator { get; set; }

        public object[] GetObjects()
        {
            return new[] { Value.Expression };
        }

        /// <summary>
        /// A condition whose value its field rejects (e.g. "abc" for a level) lets every sector
        /// pass; Set and UnSet do not look at the value.
        /// </summary>
        public virtual bool Check(SectorVO sector)
        {
            var field = (MapFilterItemField)Type;
            var text = Convert.ToString(Value.Expression);
            object pattern = text;
            if (!(Comparator is MapFilterItemLogicSet || Comparator is MapFilterItemLogicUnSet))
            {
                if (!field.Validate(text))
                    return true;
                if (field.ResultType == typeof(int))
                    pattern = Convert.ToInt32(text);
                else if (field.ResultType == typeof(DateTime))
                    pattern = DateHelper.TimestampToDateTimeBrowser(Convert.ToDouble(text));
            }
            return Comparator.Check(field.GetValue(sector), pattern);
        }

        public virtual XElement ToXml()
        {
            return new XElement("item",
                new XAttribute("field", Type.GetType().FullName),
                new XAttribute("logic", Comparator.GetType().FullName),
                new XAttribute("value", Convert.ToString(Value.Expression)));
        }

        public static MapFilterItem FromXml(XElement element)
        {
            if (element.Name == "group")
                return MapFilterGroup.FromXml(element);
            return new MapFilterItem
            {
                Type = Activator.CreateInstance(System.Type.GetType((string)element.Attribute("field"), true)),
                Comparator = (MapFilterItemLogic)Activator.CreateInstance(System.Type.GetType((string)element.Attribute("logic"), true)),
                Value = new MapFilterValue { Expression = (string)element.Attribute("value") }
            };
        }
    }
}
