using System.Collections.Generic;

namespace Manager.Services.Game.Technology
{
    public interface ITehnologyHelperService
    {
        /// <summary>
        /// Метод разбора строки с технологиями в текстовом виде в хеш таблицу с ключом Id технологии и значением Level уровень
        /// </summary>
        Dictionary<int, int> GetTechnologyAutoUpdateHash(string autoResearchTechnologiesQueue);
    }
}
