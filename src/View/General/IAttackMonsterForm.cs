/*
 * Describes attacking monsters with generals, as an internal contract. The presenter fills in the
 * generals and monsters for the selected account and acts on Send.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Generals;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.General
{
    interface IAttackMonsterForm : IBaseComponent
    {
        AccountItem SelectedAccountItem { get; set; }

        void RefreshGenerals(List<UserGeneralInfo> generals);

        void RefreshMonsters(List<GeneralsMonster> monsters);

        event EventHandler SelectedAccountChanged;

        event EventHandler Send;
    }
}
