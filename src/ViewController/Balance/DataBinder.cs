/*
 * Binds one object (a list) to the controls of a window; setting Object rebinds them.
 */
using System.Windows.Forms;

namespace Manager.ViewController.Balance
{
    public class DataBinder : BindingSource
    {
        public object Object
        {
            get { return DataSource; }
            set { DataSource = value; }
        }
    }
}
