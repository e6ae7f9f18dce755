/*
 * Describes a view that lists settings backups, where SaveClicked passes back a string.
 */
using System.Collections.Generic;
using Manager.Common;
using Manager.View.Core;

namespace Manager.View.Settings
{
    public interface IRestoreSettingsForm : IBaseComponent
    {
        void RefreshBackups(List<RestoreSettingsViewModel> result);

        event ResultEventHandler<string> SaveClicked;
    }
}
