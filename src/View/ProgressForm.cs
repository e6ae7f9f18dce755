/*
 * A small window that shows the steps of a long job: the step number and its text.
 */
using System.Windows.Forms;

namespace Manager.View
{
    public class ProgressForm : Form
    {
        private readonly ProgressBar _progress1 = new ProgressBar { Dock = DockStyle.Top, Maximum = 3 };
        private readonly Label _text1 = new Label { Dock = DockStyle.Top, Name = "lblProgress1" };

        public ProgressForm()
        {
            Text = "Progress";
            Width = 360;
            Height = 100;
            Controls.Add(_progress1);
            Controls.Add(_text1);
        }

        public int Progress1 => _progress1.Value;

        public string Progress1Text => _text1.Text;

        public void SetProgress1(int step, string text)
        {
            _progress1.Value = step;
            _text1.Text = text;
        }
    }
}
