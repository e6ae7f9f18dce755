/*
 * The save-sector window as its opener sees it: the accounts, the auto-save and auto-send settings
 * of the chosen accounts, the shelter state and the events of each change and of Save.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.View.CustomControls;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.View.Settings
{
    public interface ISetSaveSectorForm : IBaseComponent
    {
        List<AccountItem> SelectedAccounts { get; set; }

        ChooseCoordinate CoordinateChooserAutoSave { get; }

        ChooseCoordinate CoordinateChooserAutoSend { get; }

        bool AutoSaveEnable { get; set; }

        bool AutoSendEnable { get; set; }

        BaseNote AutoSaveBaseNote { get; set; }

        BaseNote AutoSendBaseNote { get; set; }

        Dictionary<TroopsKindId, CheckState> AutoSaveTroopsKinds { get; set; }

        Dictionary<TroopsKindId, CheckState> AutoSendTroopsKinds { get; set; }

        void RefreshAutoSaveBunkerInfo(bool value);

        void RefreshAutoSendBunkerInfo(bool value);

        void EnableSaveButton(bool value);

        event EventHandler SelectedAccountsChanged;

        event EventHandler AutoSaveToBunkerClicked;

        event EventHandler AutoSaveBaseNoteChanged;

        event EventHandler AutoSaveTroopsKindsChanged;

        event EventHandler AutoSendToBunkerClicked;

        event EventHandler AutoSendBaseNoteChanged;

        event EventHandler AutoSendTroopsKindsChanged;

        event EventHandler AutoSaveEnableChanged;

        event EventHandler AutoSendEnableChanged;

        event EventHandler Save;
    }
}
