/*
 * Names of the notifications of the drawing and technology windows, with their enumerated form
 * for switch statements.
 */
using System;

namespace Manager.Common
{
    public static class Notifications
    {
        public enum TYPE
        {
            MSG_ISSUE_COMMAND,
            MSG_SHOW_SENDDRAWINGFORM,
            SEND_DRAWING_DONE,
            SEND_DRAWING_FAILED,
            MSG_TECHNOLOGYCHANGED,
            MSG_ALL_TIMEREFRESH
        }

        public const string MSG_ISSUE_COMMAND = "MSG_ISSUE_COMMAND";

        public const string MSG_SHOW_SENDDRAWINGFORM = "MSG_SHOW_SENDDRAWINGFORM";

        public const string SEND_DRAWING_DONE = "SEND_DRAWING_DONE";

        public const string SEND_DRAWING_FAILED = "SEND_DRAWING_FAILED";

        public const string MSG_TECHNOLOGYCHANGED = "MSG_TECHNOLOGYCHANGED";

        public const string MSG_ALL_TIMEREFRESH = "MSG_ALL_TIMEREFRESH";

        public static string ToString(string name)
        {
            return name;
        }

        public static TYPE ToEnumeratedValue(string name)
        {
            return (TYPE)Enum.Parse(typeof(TYPE), name);
        }
    }
}
