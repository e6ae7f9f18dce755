/*
 * The windows' own images; missing art is a blank placeholder.
 */
using System.Drawing;

namespace Manager.View.Properties
{
    public static class Resources
    {
        public static Image add => new Bitmap(32, 32);
    }
}
