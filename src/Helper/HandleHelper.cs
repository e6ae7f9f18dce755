/*
 * Checks before a menu opens.
 */
using System.Windows.Forms;

namespace Manager.Helper
{
    public static class HandleHelper
    {
        /// <summary>
        /// When the condition does not hold, shows the message over the menu's owner and answers
        /// true (the caller cancels the menu).
        /// </summary>
        public static bool WarnIfNotMatch(ToolStrip menu, bool condition, string message)
        {
            if (condition)
                return false;
            UiHelper.ShowMessage(message);
            return true;
        }
    }
}
