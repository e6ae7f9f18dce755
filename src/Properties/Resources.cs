/*
 * The program's images, embedded in the exe (blank placeholders for the resource icons).
 */
using System.Drawing;

namespace Manager.Properties
{
    public static class Resources
    {
        private static Image Load(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Manager.Properties.Images." + name + ".png"))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        public static Image titan => Load("titan");

        public static Image uranium => Load("uranium");

        public static Image coins => Load("coins");

        public static Image bio => Load("bio");
    }
}
