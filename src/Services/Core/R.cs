/*
 * The windows that the map's tabs open for an order.
 */
namespace Manager.Services.Core
{
    public static class R
    {
        public static TroopsWindows TRM { get; } = new TroopsWindows();
    }
}
