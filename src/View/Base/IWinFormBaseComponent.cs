/*
 * Extends the base view with one Windows Forms helper that sets a given control's text.
 */
using Manager.View.Core;
using System.Windows.Forms;

namespace Manager.View.Base
{
    public interface IWinFormBaseComponent : IBaseComponent
    {
        void SetControlText(Control label, string value);
    }
}
