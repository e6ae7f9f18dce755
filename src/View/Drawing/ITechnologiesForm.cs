/*
 * Describes the technologies form across accounts. The presenter sets the static technology data
 * and the technologies now being researched, and refreshes the list for a given set of accounts.
 * TechnologyAutoUpdateHash maps a string key to a table of int pairs and has both a getter and a
 * setter. Per-technology actions (research, boost, adding to or removing from the exclude list)
 * carry a ResearchTechnologyItem, while SendDrawingClick carries its own sender object.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Entity;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Model.Senders;
using Manager.View.Core;

namespace Manager.View.Drawing
{
    public interface ITechnologiesForm : IBaseComponent
    {
        AccountItem SelectedAccount { get; }

        List<GeoSceneObjectType> StaticTechnologyData { set; }

        Dictionary<string, Dictionary<int, int>> TechnologyAutoUpdateHash { get; set; }

        List<GeoSceneObject> CurrentReseachingTechnologies { set; }

        void RefreshTechnologies(List<AccountItem> accounts);

        AccountItem GetSelectedAccount();

        void SetAccounts(List<AccountItem> accounts);

        void SetTechnologies(List<TechnologyItem> technologies);

        void SetActiveDrawings(List<GeoSceneObject> drawings);

        void SetExcludeItems(List<ResearchTechnologyItem> items);

        void SetCurrentResearchingTechnologies(ResearchTechnologyItem[] items);

        event EventHandler SelectedAccountChanged;

        event EventHandler SaveQueue;

        event ResultEventHandler<ResearchTechnologyItem> ResearchTechnology;

        event ResultEventHandler<SendDrawingFormSender> SendDrawingClick;

        event ResultEventHandler<ResearchTechnologyItem> AddToExcludeList;

        event ResultEventHandler<ResearchTechnologyItem> RemoveFromExcludeList;

        event ResultEventHandler<ResearchTechnologyItem> BuyBoost;
    }
}
