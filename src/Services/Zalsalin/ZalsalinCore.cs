/*
 * The Zalsalin mode of the map: when it is on and the tier is the first, the map's tabs list only
 * the places next to the account.
 */
namespace Manager.Services.Zalsalin
{
    public class ZalsalinCore
    {
        public static ZalsalinCore Current { get; } = new ZalsalinCore();

        public bool IsZalsalin { get; set; }

        public ZalsalinTier Tier { get; set; } = new ZalsalinTier();
    }
}
