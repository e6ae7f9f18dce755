/*
 * Asks how much crystal and material the towers tab sends to an own location; OK closes it with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace Manager.View.Map
{
    public class SendResourcesForm : Form
    {
        private readonly NumericUpDown nudCrystal = new NumericUpDown { Maximum = decimal.MaxValue, Left = 90, Top = 10, Name = "nudCrystal" };
        private readonly NumericUpDown nudMaterial = new NumericUpDown { Maximum = decimal.MaxValue, Left = 90, Top = 40, Name = "nudMaterial" };

        public SendResourcesForm()
        {
            Text = "Send resources";
            ClientSize = new System.Drawing.Size(230, 110);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 140, Top = 75, Name = "btOk" };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Crystal", Left = 10, Top = 12, AutoSize = true }, nudCrystal,
                new Label { Text = "Material", Left = 10, Top = 42, AutoSize = true }, nudMaterial, ok
            });
            AcceptButton = ok;
        }

        public double Crystal
        {
            get { return (double)nudCrystal.Value; }
            set { nudCrystal.Value = (decimal)value; }
        }

        public double Material
        {
            get { return (double)nudMaterial.Value; }
            set { nudMaterial.Value = (decimal)value; }
        }
    }
}
