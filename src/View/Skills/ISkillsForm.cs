/*
 * The skills window as its mediator sees it: the static skills build its columns, the accounts
 * its rows, and it holds the queue of target levels, raising SaveQueue when that changes.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Static;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Skills
{
    public interface ISkillsForm : IBaseComponent
    {
        StaticSkillData StaticSkillsData { set; }

        Dictionary<string, Dictionary<int, int>> AutoUpdateHash { get; set; }

        void RefreshSkills(List<AccountItem> accounts);

        void RefreshSkillPoints(int value);

        event EventHandler SaveQueue;
    }
}
