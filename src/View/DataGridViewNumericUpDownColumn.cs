/*
 * A grid column of whole numbers that the user edits.
 */
using System.Windows.Forms;

namespace Manager.View
{
    public class DataGridViewNumericUpDownColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewNumericUpDownColumn()
        {
            ValueType = typeof(int);
        }
    }
}
