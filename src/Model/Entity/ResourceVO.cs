/*
 * Holds a resource's name, field key and logo image. Both constructors store their arguments as
 * given, including null.
 */
using System.Drawing;

namespace Manager.Model.Entity
{
    public class ResourceVO
    {
        private string mField;
        private string mName;
        private Image mLogo;

        public string Field { get { return mField; } set { mField = value; } }

        public string Name { get { return mName; } set { mName = value; } }

        public Image Logo { get { return mLogo; } set { mLogo = value; } }

        public ResourceVO()
        {
        }

        /// <summary>
        /// The parameter order is name then field, which differs from the order of the fields
        /// above.
        /// </summary>
        public ResourceVO(string name, string field, Image logo)
        {
            Field = field;
            Name = name;
            Logo = logo;
        }

        /// <summary>
        /// Gives an empty string instead of null when Name is unset.
        /// </summary>
        public override string ToString() => (Name ?? "");
    }
}
