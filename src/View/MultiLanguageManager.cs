/*
 * The texts that the views show by key.
 */
using System.Collections.Generic;

namespace Manager.View
{
    public static class MultiLanguageManager
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "NotificationUnderAttack", "{0} is under attack" },
            { "SystemOption", "System" },
            { "UserOption", "User" },
            { "DisableProxy", "Disabled" },
            { "PlayerAlreadyFriends", "The player is already in the friends list" },
            { "Stop", "Stop" },
            { "Test", "Test" }
        };

        public static string Get(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
