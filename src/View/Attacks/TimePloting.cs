/*
 * A small bar that shows how far a unit has come between its start and its arrival (server time),
 * with the time left written over it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Manager.Entity.Game;

namespace Manager.View.Attacks
{
    public class TimePloting : Control
    {
        public DateTime BeginTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime TargetTime { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var total = (TargetTime - BeginTime).TotalSeconds;
            var done = total <= 0 ? 1 : Math.Max(0, Math.Min(1, (ServerTime.ServerNow - BeginTime).TotalSeconds / total));
            e.Graphics.FillRectangle(Brushes.LightGreen, 0, 0, (float)(Width * done), Height);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            var left = TargetTime - ServerTime.ServerNow;
            TextRenderer.DrawText(e.Graphics, left > TimeSpan.Zero ? left.ToString(@"hh\:mm\:ss") : "", Font, ClientRectangle, ForeColor);
        }
    }
}
