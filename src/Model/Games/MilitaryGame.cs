/*
 * Supplies the settings for the game named "mgame": its own Russian resource names, its troop id
 * ranges and a relative demo photo path, with all other settings taken from Game. Its troop list
 * matches SpartaGame's except for an extra 10490-10491 range. FreeBoostTime and FixStaticData are
 * overridden, but they give the same two days and the same unchanged data as the base. The id set
 * for IsTroopsId exists only after TroopsIdString has been assigned. Name and the two settable
 * strings are plain values with no logic.
 */
using System.Drawing;
using Manager.Model;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Requests;
using Manager.Extensions;

namespace Manager.Model.Games
{
    public class MilitaryGame : Game, IGame
    {
        public string Name
        {
            get { return "mgame"; }
        }

        /// <summary>
        /// Troop ids as comma-separated inclusive ranges, such as "10490-10491" for the two ids
        /// 10490 and 10491. This is a separate field from Game's private one; the override of
        /// TroopsIdString below uses this one.
        /// </summary>
        string _troopsIdString = "1-87,91-99,9000-9005,9018-9051,9093-9094,10001-10004,10029-10030,10201-10210,10213-10214,10300-10301,10401-10410,10420-10421,10430-10431,10440-10441,10450-10451,10460-10461,10470-10471,10480-10481,10490-10491,12000-12001";

        private string _socialGameName;
        /// <summary>
        /// Plain stored value with no logic; it stays null until something assigns it.
        /// </summary>
        public string SocialGameName
        {
            get { return this._socialGameName; }
            set { this._socialGameName = value; }
        }

        private string _braredexShortGameName;
        /// <summary>
        /// Plain stored value with no logic; it stays null until something assigns it.
        /// </summary>
        public string BraredexShortGameName
        {
            get { return this._braredexShortGameName; }
            set { this._braredexShortGameName = value; }
        }

        /// <summary>
        /// Replaces Game's empty prefix with this game's own string.
        /// </summary>
        public override string Prefix
        {
            get { return "s"; }
        }

        public override string DemoUserPhoto
        {
            // A relative path, whereas Game's default is a full address.
            get { return "images/kabam_sandbox/military.png"; }
        }

        /// <summary>
        /// Leaves the static data unchanged, as the base version does.
        /// </summary>
        public override void FixStaticData(StaticDataResponse data)
        {
        }

        /// <summary>
        /// The same 172800 seconds, or two days, as Game's default.
        /// </summary>
        public override int FreeBoostTime
        {
            // бесплатно - (час x дней)
            get { return 2 * 24 * 60 * 60; }
        }

        public override string TroopsIdString
        {
            get {return _troopsIdString;}
            set
            {
                // The value must be stored before the rebuild, because CheckTroopsIdsHash reads it
                // back through this property.
                _troopsIdString = value;
                CheckTroopsIdsHash();
            }
        }

        /// <summary>
        /// Names every resource, uranium included, with this game's own Russian words and shortens
        /// the support label. Interface entries fall through to Game, which names them.
        /// </summary>
        public override string GetName(Names value)
        {
            switch (value)
            {
                case Game.Names.RESOURCE_NAME_TITANITE:
                    return "Трелий";
                case Game.Names.RESOURCE_NAME_TITANITE_SHORT:
                    return "Тр";
                case Game.Names.RESOURCE_NAME_URANIUM:
                    return "Плутоний";
                case Game.Names.RESOURCE_NAME_URANIUM_SHORT:
                    return "П";
                case Game.Names.RESOURCE_NAME_MONEY:
                    return "Хаотики";
                case Game.Names.RESOURCE_NAME_MONEY_SHORT:
                    return "Х";
                case Game.Names.RESOURCE_NAME_BIOCHIPS:
                    return "Энергочипы";
                case Game.Names.RESOURCE_NAME_BIOCHIPS_SHORT:
                    return "Э";
                case Game.Names.RESOURCE_NAME_MOBILIZERS:
                    return "Боеприпасы";
                case Game.Names.RESOURCE_NAME_GOLDMONEY:
                    return "Клепсидры";
                case Game.Names.RESOURCE_NAME_GOLDMONEY_SHORT:
                    return "Кл";
                case Names.TROOPS_SUPPORT_TYPE_NAME_SHORT:
                    return "Подкреп.";
                default:
                    return base.GetName(value);
            }
        }
        /// <summary>
        /// Every listed case falls through to default, so each image is the one Game returns; for
        /// GOLDMONEY and FUTUREPLASMA that is null.
        /// </summary>
        public override System.Drawing.Image GetImage(Images value)
        {
            switch (value)
            {
                case Game.Images.RESOURCE_IMAGE_TITANITE:
                case Game.Images.RESOURCE_IMAGE_URANIUM:
                case Game.Images.RESOURCE_IMAGE_MONEY:
                case Game.Images.RESOURCE_IMAGE_GOLDMONEY:
                case Game.Images.RESOURCE_IMAGE_BIOCHIP:
                case Game.Images.RESOURCE_IMAGE_FUTUREPLASMA:
                default:
                    return base.GetImage(value);
            }
        }
    }
}
