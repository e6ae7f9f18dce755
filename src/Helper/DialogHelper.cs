/*
 * Shows a dialog over its owner window.
 */
using System.Windows.Forms;

namespace Manager.Helper
{
    public class DialogHelper
    {
        private readonly IWin32Window _owner;

        public DialogHelper(IWin32Window owner)
        {
            _owner = owner;
        }

        public DialogResult ShowDialog(Form form)
        {
            return form.ShowDialog(_owner);
        }
    }
}
