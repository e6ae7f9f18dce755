/*
 * Holds the troops' order windows.
 */
namespace Manager.Services.Core
{
    public class TroopsWindows
    {
        public SendTroopsWidgets Troops { get; } = new SendTroopsWidgets();
    }
}
