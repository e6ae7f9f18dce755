/*
 * Tracks open windows in one flat list and also in lists grouped by each window's runtime type
 * name. It also keeps the time a database-corruption message was last shown. Register and
 * unregister update both structures, while the lookups use only the grouped lists.
 */
using Manager.Utils;
using Manager.View.Core;
using System;
using System.Collections.Generic;

namespace Manager.Services.WindowsSystem
{
    public class WindowsService : IWindowsService
    {
        public List<IBaseComponent> _windows;
        public Dictionary<string, List<IBaseComponent>> _windowsHash;

        /// <summary>
        /// DateTime.MinValue means the message has not been shown yet.
        /// </summary>
        private DateTime _lastDatabaseCorruptMessageShownTime = DateTime.MinValue;
        public DateTime LastDatabaseCorruptMessageSnownTime { get { return _lastDatabaseCorruptMessageShownTime; } set { _lastDatabaseCorruptMessageShownTime = value; } }

        public WindowsService()
        {
            _windows = new List<IBaseComponent>();
            _windowsHash = new Dictionary<string, List<IBaseComponent>>();
        }

        public void RegisterWindow(IBaseComponent wnd)
        {
            // Nothing stops a window from being registered twice, in which case it is listed twice
            // in both structures.
            _windows.Add(wnd);

            _windowsHash.AddIfNotExists(wnd.GetType().ToString(), new List<IBaseComponent>());
            _windowsHash[wnd.GetType().ToString()].Add(wnd);
        }

        public void UnRegisterWindow(IBaseComponent wnd)
        {
            _windows.Remove(wnd);
            // A type that was never registered gets an empty group here, so the indexer below
            // finds a list. Remove drops only one occurrence.
            _windowsHash.AddIfNotExists(wnd.GetType().ToString(), new List<IBaseComponent>());

            _windowsHash[wnd.GetType().ToString()].Remove(wnd);
        }

        public IBaseComponent FindWindow(IBaseComponent wnd)
        {
            if (!_windowsHash.ContainsKey(wnd.GetType().ToString()))
                return null;

            var components = _windowsHash[wnd.GetType().ToString()];
            return components.Find(c => c.ComponentID == wnd.ComponentID);
        }

        public IBaseComponent FindWindowByParameters(IBaseComponent wnd)
        {
            List<IBaseComponent> components;
            if (!_windowsHash.TryGetValue(wnd.GetType().ToString(), out components))
                return null;

            return components.Find(c => Equals(c.LoadParameters, wnd.LoadParameters));
        }

        #region Database and accounts windows
        public void ShowDatabaseCorruptMessage()
        {
            LastDatabaseCorruptMessageSnownTime = DateTime.Now;
            System.Windows.Forms.MessageBox.Show("The local database is corrupt; the program ends.", "Database");
        }

        /// <summary>
        /// The window runs on a thread of its own, so a caller on any thread can wait for it.
        /// </summary>
        public void ShowSelectAccountWindow()
        {
            var thread = new System.Threading.Thread(() => System.Windows.Forms.Application.Run(new View.SelectAccountForm()));
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
        }
        #endregion
    }
}
