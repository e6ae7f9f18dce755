using System;
using System.Windows.Forms;

namespace Manager.View.Windows
{
    /// <summary>
    /// Asks the user a question in a message box.
    /// </summary>
    public static class MBox
    {
        public enum DialogType
        {
            YesNoCancel
        }

        public enum TypeResult
        {
            None,
            Yes,
            No,
            Cancel
        }

        public static TypeResult Show(DialogType type, string title, string text)
        {
            var result = MessageBox.Show(text, title, (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), type.ToString()));
            TypeResult answer;
            return Enum.TryParse(result.ToString(), out answer) ? answer : TypeResult.None;
        }
    }
}
