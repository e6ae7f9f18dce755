/*
 * A view contract for sending missiles at one base: the presenter sets the target and the limits,
 * reads the chosen count and handles target changes and send clicks.
 */
using System;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Attacks
{
    public interface ISendMissileForm : IBaseComponent
    {
        BaseNote BaseNote { get; set; }

        int AvailableMissileAttacksToday { set; }

        #region Methods
        int MissileCount { get; }


        int MissileCountMaximum { set; }

        void EnableControls(bool value);
        #endregion

        #region Events

        event EventHandler BaseNoteChanged;

        event EventHandler SendClick;
        #endregion
    }
}
