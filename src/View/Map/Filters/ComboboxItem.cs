/*
 * An entry of the item editor's field list: the field's number and its label.
 */
namespace Manager.View.Map.Filters
{
    public class ComboboxItem
    {
        public int Index { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
