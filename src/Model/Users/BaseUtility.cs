/*
 * The game's values that the windows show about troops: the current game's name, an account's
 * research levels, travel times, the units that belong to another game, the game's texts and the
 * text of a simulated battle. Everything comes from the static data and the selected account.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Manager.Dependency;
using Manager.Entity;
using Manager.Entity.Users.Troops;
using Manager.Model.Games;
using Manager.Model.Simulator;
using Manager.Services.Accounts;

namespace Manager.Model.Users
{
    public class BaseUtility
    {
        public static BaseUtility Instance { get; } = new BaseUtility();

        /// <summary>
        /// The name of the game the program manages; the key of its units in the static data.
        /// </summary>
        public string CurrentGameType()
        {
            return (Game.Instance as IGame)?.Name ?? "";
        }

        /// <summary>
        /// The level of the research (a technology object in a sector of the selected account);
        /// 0 when the account has not researched it.
        /// </summary>
        public int GetResearchLevel(int researchType)
        {
            var account = DependencyResolver.Resolve<IAccountsService>().SelectedAccount;
            var levels = account?.Sectors.Where(s => s.SectorScene?.SceneObjects != null)
                .SelectMany(s => s.SectorScene.SceneObjects).Where(o => o.TypeID == researchType).Select(o => o.GetLevel());
            return levels == null || !levels.Any() ? 0 : levels.Max();
        }

        public string GetLocalizedString(string key)
        {
            return StaticDataManager.Data?.LocaleUtil?.Get(key) ?? key;
        }

        /// <summary>
        /// The seconds that the troops take between the two points: the distance over the speed
        /// (cells per hour) of the slowest unit; 0 without units.
        /// </summary>
        public double CalculateTroopsSpeed(Troops troopsSector, Troops troopsBunker, Point origin, Point destin)
        {
            var speeds = (StaticDataManager.Troops ?? new List<Manager.Entity.Scene.Types.GeoSceneObjectType>())
                .Where(t => (troopsSector.Data[t.ID.ToString()] + troopsBunker.Data[t.ID.ToString()]) > 0)
                .Select(t => t.TroopsInfo?.LevelInfos?.FirstOrDefault()?.Speed ?? 0).Where(s => s > 0).ToList();
            if (speeds.Count == 0)
                return 0;
            var distance = Math.Sqrt(Math.Pow(origin.X - destin.X, 2) + Math.Pow(origin.Y - destin.Y, 2));
            return distance / speeds.Min() * 3600;
        }

        /// <summary>
        /// The codes of the units with a count that the current game does not have.
        /// </summary>
        public List<string> GetInvalidGameType(Troops troops)
        {
            List<TroopsInformationInfo> units = null;
            StaticDataManager.Data?.TroopsTypeUnitInfos?.TryGetValue(CurrentGameType(), out units);
            return typeof(Troops).GetProperties()
                .Select(p => ((System.Runtime.Serialization.DataMemberAttribute)Attribute.GetCustomAttribute(p, typeof(System.Runtime.Serialization.DataMemberAttribute)))?.Name)
                .Where(code => code != null && troops.Data.ContainsKey(code) && (units == null || units.All(u => u.Id != code)))
                .ToList();
        }

        /// <summary>
        /// Who wins and what each side loses, in the game's texts.
        /// </summary>
        public string GetSimResultText(SimResult simResult)
        {
            if (simResult.AttackerLosses == null || simResult.AttackerLosses.Count() == 0)
                return GetLocalizedString("simulator_nolosses");
            var winner = simResult.AttakerWin == null ? "simulator_draw" : simResult.AttakerWin.Value ? "simulator_attackerwins" : "simulator_defenderwins";
            return string.Format("{0}: {1} ({2:P0})", GetLocalizedString(winner), simResult.AttackerLosses, simResult.AttakerLooseCoef);
        }
    }
}
