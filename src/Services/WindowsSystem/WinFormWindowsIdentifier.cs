/*
 * Reports the primary screen's full size and its working area, the screen without taskbars and
 * docked bars, through Windows Forms.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Manager.Services.WindowsSystem
{
	public class WinFormWindowsIdentifier : IWindowsIdentifier
	{
		public Size GetScreenSize()
		{
			return System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
		}

		public Size GetWorkingArea()
		{
			return System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
		}
	}
}
