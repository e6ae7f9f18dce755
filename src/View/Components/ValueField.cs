/*
 * One shown value of a row: the value and whether it shows.
 */
namespace Manager.View.Components
{
    public class ValueField<T>
    {
        public T Value { get; set; }

        public bool Visible { get; set; }

        public override string ToString()
        {
            return System.Convert.ToString(Value);
        }
    }
}
