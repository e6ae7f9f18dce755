/*
 * Shows that the program is busy: Push puts up the wait cursor with a message in the active
 * window's title bar, Pop takes the last one down.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Manager.Services.Core
{
    public class DialogService
    {
        private readonly Stack<KeyValuePair<Form, string>> _shown = new Stack<KeyValuePair<Form, string>>();

        public void Push(string message)
        {
            var form = Form.ActiveForm;
            _shown.Push(new KeyValuePair<Form, string>(form, form?.Text));
            if (form != null)
                form.Text = message;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Pop()
        {
            if (_shown.Count == 0)
                return;
            var shown = _shown.Pop();
            if (shown.Key != null)
                shown.Key.Text = shown.Value;
            if (_shown.Count == 0)
                Cursor.Current = Cursors.Default;
        }
    }
}
