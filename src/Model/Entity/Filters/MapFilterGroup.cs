/*
 * A group of filter conditions and nested groups, joined by its logic (Type is the logic). The
 * whole filter is one root group; ToString gives it as XML text and FromXmlString reads it back.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterGroup : MapFilterItem
    {
        public MapFilterGroup()
        {
            Items = new MapFilterItemCollection(this);
            Logic = MapFilterGroupLogic.And;
        }

        public MapFilterItemCollection Items { get; }

        public MapFilterGroupLogic Logic { get; set; }

        public override object Type
        {
            get { return Logic; }
            set { Logic = (MapFilterGroupLogic)value; }
        }

        public LogicalOperatorType LogicalOperatorType { get; set; }

        public string Title { get; set; }

        public override bool Check(SectorVO sector)
        {
            return Logic.Combine(Items.Select(i => i.Check(sector)));
        }

        public override XElement ToXml()
        {
            return new XElement("group", new XAttribute("logic", Logic.Enum), Items.Select(i => i.ToXml()));
        }

        public new static MapFilterGroup FromXml(XElement element)
        {
            var group = new MapFilterGroup
            {
                Logic = MapFilterGroupLogic.From((MapFilterGroupLogicEnum)Enum.Parse(typeof(MapFilterGroupLogicEnum), (string)element.Attribute("logic")))
            };
            foreach (var child in element.Elements())
                group.Items.Add(MapFilterItem.FromXml(child));
            return group;
        }

        public static MapFilterGroup FromXmlString(string text)
        {
            return FromXml(XElement.Parse(text));
        }

        public override string ToString()
        {
            return ToXml().ToString(SaveOptions.DisableFormatting);
        }
    }
}
