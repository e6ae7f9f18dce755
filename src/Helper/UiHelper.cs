/*
 * Messages, questions and the CSV save dialog of the map window's tabs, and the texts they show
 * by key.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Manager.Helper
{
    public static class UiHelper
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "MAPTASK_EXECUTING", "An order is executing; wait for its answer." },
            { "MAPTASK_NOT_SELECT", "Select an own location first." },
            { "MAPTASK_NOT_SELECT_UNIT", "Select the troops to mutate first." },
            { "MAPTASK_NOT_UNITS_IN_LOC", "There are no such units in the location." },
            { "MAPTASK_MUTATE_UNITS", "Mutate {0} units of {1}?" },
        };

        /// <summary>
        /// The text of the key; the key itself when there is none.
        /// </summary>
        public static string GetResource(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }

        public static void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>
        /// Shows the message over the owner when it is a window.
        /// </summary>
        public static void ShowMessage(object owner, string text)
        {
            MessageBox.Show(owner as IWin32Window, text);
        }

        /// <summary>
        /// Asks with OK and Cancel.
        /// </summary>
        public static DialogResult Question(string text)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// The file chosen to save a CSV file in; none when the dialog is cancelled.
        /// </summary>
        public static string ShowSaveCsvDialog(string title, string fileName)
        {
            using (var dialog = new SaveFileDialog { Title = title, FileName = fileName, Filter = "CSV (*.csv)|*.csv" })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
