using System.Collections.Generic;
using Manager.Entity.Scene.Objects;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;

namespace Manager.Services.Game.Technology
{
    public interface ITehnologyHelperService
    {
        /// <summary>
        /// Метод разбора строки с технологиями в текстовом виде в хеш таблицу с ключом Id технологии и значением Level уровень
        /// </summary>
        Dictionary<int, int> GetTechnologyAutoUpdateHash(string autoResearchTechnologiesQueue);

        List<GeoSceneObject> GetActiveDrawings(AccountItem account);

        List<ResearchTechnologyItem> GetExcludeList(List<AccountItem> accounts, List<TechnologyItem> technologies);

        List<TechnologyItem> GetTechnologiesByAccountBaseAmounts(AccountItem account);

        List<TechnologyItem> GetTechnologiesByAccountBaseAmounts(AccountItem account, List<TechnologyItem> technologies);

        ResearchTechnologyItem[] GetCurrentResearchingTechnologies(AccountItem account);

        RemainingTimePanel GetAfterBuildNextDrawingTimeStamp(AccountItem account, List<TechnologyItem> technologies);
    }
}
