/*
 * Shows on-screen notices of the main window as balloon tips of its tray icon.
 */
using System.Windows.Forms;

namespace Manager.View
{
    public class NotificationDisplayService
    {
        private readonly NotifyIcon _notifyIcon;

        public NotificationDisplayService(Form owner)
        {
            _notifyIcon = new NotifyIcon { Icon = owner.Icon, Text = "Manager" };
            owner.FormClosed += (s, e) => _notifyIcon.Dispose();
        }

        public string LastTitle { get; private set; }

        public void Show(string title, string text = "", NotificationIcon icon = NotificationIcon.Info)
        {
            LastTitle = title;
            _notifyIcon.Visible = true;
            _notifyIcon.ShowBalloonTip(5000, title, string.IsNullOrEmpty(text) ? title : text,
                icon == NotificationIcon.TroopBarbarian ? ToolTipIcon.Warning : ToolTipIcon.Info);
        }
    }
}
