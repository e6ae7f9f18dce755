/*
 * The map tabs' indicator of the place at the account's own position: a caption (the own units
 * there, or what to do), a message (who occupies it) and a line of further information.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Manager.View.Map
{
    public class MapIndicator : FlowLayoutPanel
    {
        private readonly Label _caption = new Label { AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Name = "lblCaption" };
        private readonly Label _message = new Label { AutoSize = true, Name = "lblMessage" };
        private readonly Label _info = new Label { AutoSize = true, Name = "lblInfo" };

        public MapIndicator()
        {
            Dock = DockStyle.Top;
            AutoSize = true;
            Controls.AddRange(new Control[] { _caption, _message, _info });
        }

        public string Caption
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        public string Message
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        public string Info
        {
            get { return _info.Text; }
            set { _info.Text = value; }
        }
    }
}
