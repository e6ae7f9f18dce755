/*
 * Holds the default per-game settings that each game class overrides: resource names and icons,
 * feature switches, the free boost length and the table of troop unit ids. Subclasses replace
 * single values by overriding virtual members, and anything they leave alone falls back to this
 * class. The troop ids are kept as a range string. Assigning TroopsIdString parses that string
 * into a HashSet, which IsTroopsId then queries, so the assignment must happen before the first
 * lookup. FixTroopsKindId and FixRequiredItem patch a StaticDataResponse in place, for use by
 * overrides of FixStaticData.
 */
using System;
using System.Collections.Generic;
using Manager.Requests;
using System.Linq;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Extensions;
using System.Drawing;
using log4net;

namespace Manager.Model.Games
{
    public class Game
    {
        protected ILog Log
        {
            get { return log; }
        }

        /// <summary>
        /// The logger is keyed to Game for every instance, subclasses included, because it uses
        /// typeof(Game) rather than GetType().
        /// </summary>
        private ILog log = LogManager.GetLogger((typeof(Game)));
        private static Game _instance;

        #region Singleton

        public static Game Instance
        {
            get
            {
                return _instance;
            }
            set { _instance = value; }
        }

        #endregion

        #region Resources Images & Names
        /// <summary>
        /// The name under a key: a Names member's name, else the key's part after its prefix
        /// ("SACOLUMN_Passives" gives "Passives").
        /// </summary>
        public string GetName(string key)
        {
            Names value;
            return Enum.TryParse(key, out value) ? GetName(value) : key.Substring(key.IndexOf('_') + 1);
        }

        /// <summary>
        /// Gives the default Russian names for the resources, the support label and the interface
        /// entries that the windows show (the texts the enum's summaries give, less a "{0}" that no
        /// window fills). A Names value without a case, which no window shows, gets an empty
        /// string; the game classes pass what they do not name themselves on to this method.
        /// </summary>
        public virtual string GetName(Names value)
        {
            switch (value)
            {
                case Game.Names.RESOURCE_NAME_TITANITE:
                    return "Титан";
                case Game.Names.RESOURCE_NAME_TITANITE_SHORT:
                    return "Т";
                case Game.Names.RESOURCE_NAME_URANIUM:
                    return "Уран";
                case Game.Names.RESOURCE_NAME_URANIUM_SHORT:
                    return "У";
                case Game.Names.RESOURCE_NAME_MONEY:
                    return "Деньги";
                case Game.Names.RESOURCE_NAME_MONEY_SHORT:
                    return "Д";
                case Game.Names.RESOURCE_NAME_GOLDMONEY:
                    return "Золото";
                case Game.Names.RESOURCE_NAME_GOLDMONEY_SHORT:
                    return "Зо";
                case Game.Names.RESOURCE_NAME_BIOCHIPS:
                    return "Биочипы";
                case Game.Names.RESOURCE_NAME_BIOCHIPS_SHORT:
                    return "Б";
                case Game.Names.RESOURCE_NAME_MOBILIZERS:
                    return "Мобилизаторы";
                case Names.TROOPS_SUPPORT_TYPE_NAME_SHORT:
                    return "Смена";
                // The map window's tabs
                case Names.COMPONENT_MAP_TABSECTORS_NAME:
                    return "Сектора";
                case Names.COMPONENT_MAP_TABRAIDLOCATION_NAME:
                    return "Ресурсы";
                case Names.COMPONENT_MAP_TABLOCATION_NAME:
                    return "Колонны";
                case Names.COMPONENT_MAP_TABSTORAGE_NAME:
                    return "Склады";
                case Names.COMPONENT_MAP_TABTOWERS_NAME:
                    return "Вышки";
                case Names.COMPONENT_MAP_TABALLIANCECITY_NAME:
                    return "Союз";
                // The send-troops window's select-all buttons
                case Names.COMPONENT_SENDTROOPS_NAME_SECTOR:
                    return "Сектор";
                case Names.COMPONENT_SENDTROOPS_NAME_BUNKER:
                    return "Колонна";
                // The save-sector window: its help text, its "to shelter" links and their state label
                case Names.COMPONENT_SETSAVESECTOR_NAME_BUNKER:
                    return "Колонна";
                case Names.COMPONENT_SETSAVESECTOR_NAME_TO_BUNKER:
                    return "На колонну";
                case Names.COMPONENT_SETSAVESECTOR_IN_FORCE_IN_BUNKER:
                    return "Войска в колонне";
                case Names.COMPONENT_SETSAVESECTOR_OUT_FORCE_IN_BUNKER:
                    return "Войска не в колонне";
                // The skills window
                case Names.COMPONENT_SKILLS_TEXT:
                    return "Развитие";
                case Names.COMPONENT_SKILLS_SKILLPOINTSNAME:
                    return "Очки развития";
                // The send-drawing dialog
                case Names.COMPONENT_SENDDRAWING_TEXT:
                    return "Выполнить";
                case Names.COMPONENT_SENDDRAWING_NUMBEROFDRAWING:
                    return "создание чертежей";
                // The auto-attack-monsters window: its layout's texts, and the rarities' names
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_TITLE:
                    return "Монстры";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_UNFREEZE_TITLE:
                    return "Возрождение генерала";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_ENABLE:
                    return "Атаковать";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_LOCKED_GENERAL_ENABLE:
                    return "Использовать заблокированных генералов?";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_USE_ACTIVE_GENERALS:
                    return "Только генералы из активного состава";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY1:
                    return "Первый раритет";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY2:
                    return "Второй раритет";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY3:
                    return "Третий раритет";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY4:
                    return "Четвертый раритет";
                case Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY5:
                    return "Пятый раритет";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only titanite, uranium, money and biochip have icons here; GOLDMONEY, FUTUREPLASMA and
        /// any other value give null, so callers must handle a missing image.
        /// </summary>
        public virtual System.Drawing.Image GetImage(Game.Images value)
        {
            switch (value)
            {
                case Game.Images.RESOURCE_IMAGE_TITANITE:
                    return Properties.Resources.titan;
                case Game.Images.RESOURCE_IMAGE_URANIUM:
                    return Properties.Resources.uranium;
                case Game.Images.RESOURCE_IMAGE_MONEY:
                    return Properties.Resources.coins;
                case Game.Images.RESOURCE_IMAGE_BIOCHIP:
                    return Properties.Resources.bio;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Empty by default; the game classes other than RulesOfWarGame supply their own.
        /// </summary>
        public virtual string Prefix
        {
            get { return ""; }
        }
        #endregion

        /// <summary>
        /// Default demo photo address, used by any game that does not override it.
        /// </summary>
        public virtual string DemoUserPhoto
        {
            get { return "https://secure-s0.mulsocial.com/kabam/demo/sparta.jpg"; }
        }

        /// <summary>
        /// Feature switches with defaults that subclasses may override; among the shown games only
        /// SpartaGame overrides one of them, turning ArtefactsEnabled on.
        /// </summary>
        public virtual bool CanConvertResources
        {
            get { return true; }
        }

        public virtual bool ArtefactsEnabled
        {
            get { return false; }
        }

        public virtual bool EnableMapTowers
        {
            get { return true; }
        }

        /// <summary>
        /// Whether the game reports map locations with the new notifications (MAP_LOCATION_*)
        /// rather than the old ones (MAP_LOCATION_OLD_*).
        /// </summary>
        public virtual bool MapTownInfoNewVersion
        {
            get { return true; }
        }

        /// <summary>
        /// Parameter names for the request and response signature values, kept virtual so that a
        /// game can use other names.
        /// </summary>
        public virtual string RequestSignatureParameter
        {
            get { return "sig"; }
        }

        public virtual string ResponseSignatureParameter
        {
            get { return "responseSig"; }
        }

        /// <summary>
        /// Default free boost length in seconds: 2*24*60*60 = 172800, which is two days; the inline
        /// comment reads the factors as hours times days.
        /// </summary>
        public virtual int FreeBoostTime
        {
            // бесплатно - (час x дней)
            get { return 2 * 24 * 60 * 60; }
        }

        /// <summary>
        /// Builds a new list on every read, so a caller that changes the returned list does not
        /// alter later results.
        /// </summary>
        public virtual List<int> FutureCityRequiredObjectIds
        {
            get { return new List<int> {152, 153, 154, 155, 156, 157}; }
        }

        /// <summary>
        /// Does nothing by default; a game overrides it to correct the static data in place, using
        /// the two helpers below.
        /// </summary>
        public virtual void FixStaticData(StaticDataResponse data)
        {
        }

        /// <summary>
        /// Sets TroopsKindId on every GeoSceneObjectType entry whose id equals troopsTypeId.
        /// Several matches are all updated, and no match changes nothing.
        /// </summary>
        protected virtual void FixTroopsKindId(StaticDataResponse data, TroopsTypeId troopsTypeId,
            TroopsKindId troopsKindId)
        {
            foreach (var o in data.GeoSceneObjectTypes.GetNotNull().Where(d => d.GeoSceneObjectTypeId == troopsTypeId))
            {
                // An entry without Data gets a fresh GeoSceneObject so that the kind has somewhere
                // to be stored; the new object's other fields keep their defaults.
                if (o.Data.IsNull())
                {
                    o.Data = new GeoSceneObject();
                }

                o.Data.TroopsKindId = troopsKindId;
            }
        }

        /// <summary>
        /// Makes building type typeId require requiredObject, replacing any requirement on the same
        /// ObjectId. Example: with requirements [object 5 at level 2, object 7 at level 1] and a
        /// new requirement of object 5 at level 3, the list becomes [object 5 at level 3, object 7
        /// at level 1]. With object 9 at level 1 instead, it becomes [object 5 at 2, object 7 at 1,
        /// object 9 at 1].
        /// </summary>
        protected virtual void FixRequiredItem(StaticDataResponse data, Manager.Entity.Scene.Types.Info.BuildingTypeId typeId,
            Manager.Entity.Scene.Types.Info.RequiredObject requiredObject)
        {
            // A missing building list, a missing building type or a type with no requirement list
            // leaves the data untouched; a type without a list is not given one.
            if (data.BuildingTypes.IsNull())
                return;

            // Only the first building type with this id is patched.
            var item = data.BuildingTypes.FirstOrDefault(i => i.BuildingTypeId == typeId);
            if (item.IsNull() || item.RequiredObjects.IsNull())
                return;

            // A new list is built and assigned at the end, so the old list object is never
            // modified.
            var updatedObjects = new List<RequiredObject>();
            var foundOld = false;
            for (int i = 0, count = item.RequiredObjects.Count; i < count; ++i)
            {
                var requirement = item.RequiredObjects[i];
                if (requirement.ObjectId == requiredObject.ObjectId)
                {
                    foundOld = true;
                    // A matching requirement already at the wanted level means there is nothing to
                    // do, so the method returns before the new list replaces the old one. If
                    // several entries share the ObjectId, each one at a different level is
                    // replaced by requiredObject.
                    if (requirement.Level == requiredObject.Level)
                        return;

                    updatedObjects.Add(requiredObject);
                }
                else
                {
                    updatedObjects.Add(requirement);
                }
            }

            // The requirement is appended at the end when no existing requirement had its
            // ObjectId.
            if (!foundOld)
                updatedObjects.Add(requiredObject);

            item.RequiredObjects = updatedObjects;
        }

        /// <summary>
        /// The setter stores the string first and then rebuilds the id set from it.
        /// CheckTroopsIdsHash reads through this virtual property, so an override must store the
        /// value where its own getter returns it.
        /// </summary>
        public virtual string TroopsIdString
        {
            get
            {
                return _troopsIdString;
            }
            set
            {
                _troopsIdString = value;

                CheckTroopsIdsHash();
            }
        }

        /// <summary>
        /// Guards the swap of troopsIds in CheckTroopsIdsHash.
        /// </summary>
        private object troopsIdsLocker = new object();
        /// <summary>
        /// Null until TroopsIdString has been set once; each rebuild replaces the whole set rather
        /// than editing it.
        /// </summary>
        private HashSet<int> troopsIds;

        /// <summary>
        /// Constant-time membership test against the parsed set. It needs TroopsIdString to have
        /// been assigned beforehand, since only that setter builds the set.
        /// </summary>
        public bool IsTroopsId(int id)
        {
            return troopsIds.Contains(id);
        }

        /// <summary>
        /// Default ranges for Game itself; each subclass keeps its own field and override in place
        /// of this one.
        /// </summary>
        string _troopsIdString = "1-87,91-99,9000-9005,9018-9051,9093-9094,10001-10004,10201-10210";

        protected void CheckTroopsIdsHash()
        {
            var ids = new HashSet<int>();
            // Each comma-separated item is split on '-'. The first part is the start and the last
            // part the end, so "91-99" gives 91 through 99 inclusive and a bare "5" gives just 5.
            // An item whose end is below its start adds nothing, and overlapping ranges collapse
            // in the set. An empty or non-numeric part makes int.Parse throw before the old set is
            // replaced.
            foreach (var m in TroopsIdString.Split(','))
            {
                var range = m.Split('-');
                int start = int.Parse(range[0]), end = int.Parse(range[range.Length - 1]);
                for (var i = start; i <= end; ++i)
                {
                    ids.Add(i);
                }
            }

            // The new set is fully built before this swap, so a reader of troopsIds never sees a
            // half-filled set.
            lock (troopsIdsLocker)
            {
                troopsIds = ids;
            }
        }

        #region AutoBuyBuildingQueue
        /// <summary>
        /// Empty by default; none of the shown games overrides it.
        /// </summary>
        public virtual string AutoBuyBuildingQueue
        {
            get { return ""; }
        }
        #endregion

        #region Resources Images & Names
        /// <summary>
        /// Icon keys for GetImage; the doc comments give each resource's Russian name.
        /// </summary>
        public enum Images
        {
            /// <summary>
            /// Титан [Т]
            /// </summary>
            RESOURCE_IMAGE_TITANITE,
            /// <summary>
            /// Уран [У]
            /// </summary>
            RESOURCE_IMAGE_URANIUM,
            /// <summary>
            /// Деньги [Д]
            /// </summary>
            RESOURCE_IMAGE_MONEY,
            /// <summary>
            /// Золото [З]/[Зо]
            /// </summary>
            RESOURCE_IMAGE_GOLDMONEY,
            /// <summary>
            /// Биочипы [Б]
            /// </summary>
            RESOURCE_IMAGE_BIOCHIP,
            /// <summary>
            /// Плазма
            /// </summary>
            RESOURCE_IMAGE_FUTUREPLASMA
        }

        /// <summary>
        /// Keys for GetName. Members get implicit values from their position, so inserting a member
        /// renumbers every member after it.
        /// </summary>
        public enum Names
        {
            /// <summary>
            /// Титан
            /// </summary>
            RESOURCE_NAME_TITANITE,
            /// <summary>
            /// Т
            /// </summary>
            RESOURCE_NAME_TITANITE_SHORT,
            /// <summary>
            /// Уран
            /// </summary>
            RESOURCE_NAME_URANIUM,
            /// <summary>
            /// У
            /// </summary>
            RESOURCE_NAME_URANIUM_SHORT,
            /// <summary>
            /// Деньги
            /// </summary>
            RESOURCE_NAME_MONEY,
            /// <summary>
            /// Д
            /// </summary>
            RESOURCE_NAME_MONEY_SHORT,
            /// <summary>
            /// Золото
            /// </summary>
            RESOURCE_NAME_GOLDMONEY,
            /// <summary>
            /// Зо
            /// </summary>
            RESOURCE_NAME_GOLDMONEY_SHORT,
            /// <summary>
            /// Биочипы
            /// </summary>
            RESOURCE_NAME_BIOCHIPS,
            /// <summary>
            /// Б
            /// </summary>
            RESOURCE_NAME_BIOCHIPS_SHORT,
            /// <summary>
            /// Мобилизаторы
            /// </summary>
            RESOURCE_NAME_MOBILIZERS,
            /// <summary>
            /// Колонна [Уран]
            /// </summary>
            COMPONENT_MAINWINDOW_NAME_BUNKER,
            /// <summary>
            /// Исследования
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_TECHNOLOGY,
            /// <summary>
            /// Развития
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_SKILLS,
            /// <summary>
            /// Авто закупка ресурсов боту
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_AUTOBUY_ROBOTBOOSTRESOURCES,
            /// <summary>
            /// Консульство
            /// </summary>
            COMPONENT_MAINWINDOS_MENU_CONSULATE,
            /// <summary>
            /// Задания
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_AUTOATTACKLOCATIONS,
            /// <summary>
            /// Ракета
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_MISSILE,
            /// <summary>
            /// Активных консульств: {0} из {1}
            /// </summary>
            COMPONENT_CONSULATE_TEXT,
            /// <summary>
            /// Сектор
            /// </summary>
            COMPONENT_SENDTROOPS_NAME_SECTOR,
            /// <summary>
            /// Колонна
            /// </summary>
            COMPONENT_SENDTROOPS_NAME_BUNKER,
            /// <summary>
            /// Колонна
            /// </summary>
            COMPONENT_SETSAVESECTOR_NAME_BUNKER,
            /// <summary>
            /// На колонну
            /// </summary>
            COMPONENT_SETSAVESECTOR_NAME_TO_BUNKER,
            /// <summary>
            /// Вывести в колонну
            /// </summary>
            COMPONENT_UNITVIEWER_BUNKER,
            /// <summary>
            /// Вернуть из колонны
            /// </summary>
            COMPONENT_UNITVIEWER_FROMBUNKER,
            /// <summary>
            /// Захватить
            /// </summary>
            COMPONENT_UNITVIEWER_OCCUPATIONSET,
            /// <summary>
            /// Вывести захват
            /// </summary>
            COMPONENT_UNITVIEWER_OCCUPATIONREMOVE,
            /// <summary>
            /// Завершить исследование {0}
            /// </summary>
            COMPONENT_TECHNOLOGY_TEXT,
            /// <summary>
            /// Настроить исследование
            /// </summary>
            COMPONENT_TECHNOLOGY_TECHNOLOGYNAME,
            /// <summary>
            /// Настроить исследование для чертежей
            /// </summary>
            COMPONENT_TECHNOLOGY_FORTECHNOLOGYNAME,
            /// <summary>
            /// Завершить исследования чертежей
            /// </summary>
            COMPONENT_TECHNOLOGY_DRAWINGNAME,
            /// <summary>
            /// Выполнить {0}
            /// </summary>
            COMPONENT_SENDDRAWING_TEXT,
            /// <summary>
            /// создание {0} чертежей
            /// </summary>
            COMPONENT_SENDDRAWING_NUMBEROFDRAWING,
            /// <summary>
            /// Сектора
            /// </summary>
            COMPONENT_MAP_TABSECTORS_NAME,
            /// <summary>
            /// Ресурсы
            /// </summary>
            COMPONENT_MAP_TABRAIDLOCATION_NAME,
            /// <summary>
            /// Колонны
            /// </summary>
            COMPONENT_MAP_TABLOCATION_NAME,
            /// <summary>
            /// Склады
            /// </summary>
            COMPONENT_MAP_TABSTORAGE_NAME,
            /// <summary>
            /// Вышки
            /// </summary>
            COMPONENT_MAP_TABTOWERS_NAME,
            /// <summary>
            /// Мои вышки
            /// </summary>
            COMPONENT_MAP_TABTOWERS_GROUP_MYTOWERS,
            /// <summary>
            /// Все вышки
            /// </summary>
            COMPONENT_MAP_TABTOWERS_GROUP_MUTATIONHISTORY,
            /// <summary>
            /// Неисправные
            /// </summary>
            COMPONENT_MAP_TABTOWERS_FAULT_NAME,
            /// <summary>
            /// Неиспр. <<страница>>
            /// </summary>
            COMPONENT_MAP_TABTOWERS_FAULT_LOCATIONPOSITION_NAME,
            /// <summary>
            /// Расшир.
            /// </summary>
            COMPONENT_MAP_TABTOWERS_SIMPLE_NAME,
            /// <summary>
            /// Неисправные колонны
            /// </summary>
            COMPONENT_MAP_TABLOCATION_FAULTNAME,
            /// <summary>
            /// Неисправные склады
            /// </summary>
            COMPONENT_MAP_TABSTORAGE_FAULTNAME,
            /// <summary>
            /// Союз
            /// </summary>
            COMPONENT_MAP_TABALLIANCECITY_NAME,
            /// <summary>
            /// Развитие {0}
            /// </summary>
            COMPONENT_SKILLS_TEXT,
            /// <summary>
            /// Очки развития
            /// </summary>
            COMPONENT_SKILLS_SKILLPOINTSNAME,
            /// <summary>
            /// Доступен осмотр до: {0}
            /// </summary>
            COMPONENT_MAINWINDOW_MAINGRID_TEMPORARY_ARTEFACTS_COLUMNNAME,
            /// <summary>
            /// Расшир: {0}%
            /// </summary>
            COMPONENT_MAINWINDOW_MAINGRID_DAILY_AUTOQUEST_COLUMNNAME,
            /// <summary>
            /// Повышение гемов
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_UPGRADEALLGEMS,
            /// <summary>
            /// Повышение гемов
            /// </summary>
            COMMAND_UPGRADEALLGEMS_MESSAGE_RESULT,
            /// <summary>
            /// Гемы далеко
            /// </summary>
            COMMAND_UPGRADEALLGEMS_MESSAGE_FAULT,
            /// <summary>
            /// The members below carry no descriptions. Of these, Game.GetName maps
            /// TROOPS_SUPPORT_TYPE_NAME_SHORT, the auto-attack-monsters window's entries and the
            /// save-sector window's shelter states; the rest return an empty string.
            /// </summary>
            COMPONENT_MAINWINDOW_MENU_DRAGON,
            COMPONENT_DRAGON_TITLE,
            COMPONENT_DRAGON_ENABLE,
            COMPONENT_DRAGON_FIGHT_ENABLE,
            COMPONENT_DRAGON_IMPROVE_ABILITY_ENABLE,
            COMPONENT_DRAGON_ACTIVATE_ABILITY_ENABLE,
            COMPONENT_MAINWINDOW_MENU_INVENTORY,
            GAME_BUILDING_GEMSLAB_NOT_EXIST,
            COMPONENT_INVENTORY_ENABLE,
            COMPONENT_INVENTORY_REMOVE_BOXES,
            COMPONENT_INVENTORY_UPGRADE_INVENTORY,
            COMPONENT_INVENTORY_UNSEAL_INVENTORY,
            COMPONENT_MAINWINDOW_MENU_MONSTERS,
            COMPONENT_UNITVIEWER_MONSTER,
            COMPONENT_UNITVIEWER_ATTACK_MONSTER,
            COMPONENT_AUTO_ATTACK_MONSTERS_TITLE,
            COMPONENT_AUTO_ATTACK_MONSTERS_UNFREEZE_TITLE,
            COMPONENT_AUTO_ATTACK_MONSTERS_ENABLE,
            COMPONENT_AUTO_ATTACK_MONSTERS_LOCKED_GENERAL_ENABLE,
            COMPONENT_AUTO_ATTACK_MONSTERS_USE_ACTIVE_GENERALS,
            COMPONENT_AUTO_ATTACK_MONSTERS_RARITY5,
            COMPONENT_AUTO_ATTACK_MONSTERS_RARITY4,
            COMPONENT_AUTO_ATTACK_MONSTERS_RARITY3,
            COMPONENT_AUTO_ATTACK_MONSTERS_RARITY2,
            COMPONENT_AUTO_ATTACK_MONSTERS_RARITY1,
            COMPONENT_MAINWINDOW_MENU_AUTOBUY_TRAPS,
            TROOPS_SUPPORT_TYPE_NAME_SHORT,
            COMPONENT_SETSAVESECTOR_IN_FORCE_IN_BUNKER,
            COMPONENT_SETSAVESECTOR_OUT_FORCE_IN_BUNKER
        }
        #endregion
    }
}
