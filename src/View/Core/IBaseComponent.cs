/*
 * Describes the contract shared by the views. It covers identity through ComponentID, a
 * LoadParameters object and two uniqueness flags, window size and position, and message boxes. It
 * also covers showing, activating and closing, app restart or exit, and the Load, Shown and
 * FormClosing events in their Windows Forms form. Mediators is a list of types tied to the view,
 * and ApplicationClosing is a delegate set from outside.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.WindowsSystem;

namespace Manager.View.Core
{
    public interface IBaseComponent
    {
        IList<Type> Mediators { get; }

        Guid ComponentID { get; set; }

        object LoadParameters { get; set; }

        bool UniqueByType { get; set; }

        bool UniqueByParameters { get; set; }

        string Text { set; }

        int Width { get; set; }

        int Height { get; set; }

        int Left { get; set; }

        int Top { get; set; }

        MessageBoxResult ShowMessage(string text, string title);

        MessageBoxResult ShowMessage(string text, string title, MessageBoxButtons messageBoxButtons);

        MessageBoxResult ShowMessage(string text, string title, MessageBoxButtons messageBoxButtons, MessageBoxImage messageBoxIcon);

        void CloseSafely();

        void Activate();

        void Show();

        void AppRestart();

        void AppClose();

        ApplicationClosingDelegate ApplicationClosing { get; set; }

        event EventHandler Load;

        event EventHandler Shown;

        event System.Windows.Forms.FormClosingEventHandler FormClosing;
    }

}
