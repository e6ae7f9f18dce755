/*
 * Describes sending a drawing to a target base. The presenter shows the drawing's name and number
 * and today's count of resource caravans sent, then acts on SendClick.
 */
using System;
using Manager.Entity.Users;
using Manager.View.Core;

namespace Manager.View.Drawing
{
    public interface ISendDrawingForm : IBaseComponent
    {
        BaseNote BaseNote { get; set; }

        string DrawingName { set; }

        int DrawingNumber { set; }

        int ResourceCaravansSentToday { set; }

        event EventHandler SendClick;
    }
}
