/*
 * A note of the user's on a map position (and, when travel times are counted, on its distance
 * from home); the web service attaches it to the found sector at that position.
 */
namespace Manager.Domain.WebService
{
    public class Tip
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int DistanceToHomeHsys { get; set; }

        public string Text { get; set; }
    }
}
