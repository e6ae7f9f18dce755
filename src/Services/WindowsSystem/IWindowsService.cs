using System;
using Manager.View.Core;

namespace Manager.Services.WindowsSystem
{
    /// <summary>
    /// Service interface for managing Windows Forms registration and lifecycle
    /// </summary>
    public interface IWindowsService
    {
        /// <summary>
        /// Gets or sets the last time a database corrupt message was shown
        /// </summary>
        DateTime LastDatabaseCorruptMessageSnownTime { get; set; }

        /// <summary>
        /// Registers a window component in the system
        /// </summary>
        /// <param name="wnd">Window component to register</param>
        void RegisterWindow(IBaseComponent wnd);

        /// <summary>
        /// Unregisters a window component from the system
        /// </summary>
        /// <param name="wnd">Window component to unregister</param>
        void UnRegisterWindow(IBaseComponent wnd);

        /// <summary>
        /// Finds a window component by ID in the registered windows
        /// </summary>
        /// <param name="wnd">Window component containing the ID to search for</param>
        /// <returns>Found window component or null if not found</returns>
        IBaseComponent FindWindow(IBaseComponent wnd);

        /// <summary>
        /// Finds a window component by parameter ID in the registered windows
        /// </summary>
        /// <param name="wnd">Window component containing the parameter ID to search for</param>
        /// <returns>Found window component or null if not found</returns>
        IBaseComponent FindWindowByParameters(IBaseComponent wnd);

        #region Database and accounts windows
        /// <summary>
        /// Tells that the local database is corrupt (waits for the user) and records when.
        /// </summary>
        void ShowDatabaseCorruptMessage();

        /// <summary>
        /// Shows the select-account window and waits until it is closed.
        /// </summary>
        void ShowSelectAccountWindow();
        #endregion
    }
}
