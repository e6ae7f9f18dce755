/*
 * Supplies the settings for the game named "sgame": English resource names, its own troop id
 * ranges, a three-day free boost and artefacts switched on. Every value it does not override comes
 * from Game, including the uranium names and all interface strings. The troop id set behind
 * IsTroopsId is built only when TroopsIdString is assigned, so that assignment must come before
 * any lookup. Name and the two settable strings are plain values with no logic.
 */
using System.Drawing;
using Manager.Model;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Requests;
using Manager.Extensions;

namespace Manager.Model.Games
{
    /// <summary>
    /// Overrides only the members whose values differ for this game; every other setting and name
    /// comes from the Game base class.
    /// </summary>
    public class SpartaGame : Game, IGame
    {
        public string Name
        {
            get { return "sgame"; }
        }

        /// <summary>
        /// Troop ids as comma-separated ranges, inclusive at both ends, so "10001-10004" stands for
        /// 10001, 10002, 10003 and 10004. This is a separate field from Game's private one of the
        /// same name; the TroopsIdString override below reads and writes this one.
        /// </summary>
        string _troopsIdString = "1-87,91-99,9000-9005,9018-9051,9093-9094,10001-10004,10029-10030,10201-10210,10213-10214,10300-10301,10401-10410,10420-10421,10430-10431,10440-10441,10450-10451,10460-10461,10470-10471,10480-10481,12000-12001";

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
            get { return "a.s"; }
        }

        /// <summary>
        /// Returns the same address as Game's default, so this override does not change the result.
        /// </summary>
        public override string DemoUserPhoto
        {
            get { return "https://secure-s0.mulsocial.com/kabam/demo/sparta.jpg"; }
        }

        /// <summary>
        /// Turns artefacts on for this game; Game's default is false.
        /// </summary>
        public override bool ArtefactsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Three days in seconds: 3*24*60*60 = 259200, one day more than Game's 172800.
        /// </summary>
        public override int FreeBoostTime
        {
            // бесплатно - (час x дней)
            get { return 3*24*60*60; }
        }

        /// <summary>
        /// Leaves the static data unchanged, as the base version does.
        /// </summary>
        public override void FixStaticData(StaticDataResponse data)
        {
        }

        public override string TroopsIdString
        {
            get {return _troopsIdString;}
            // Stores the new string first, because CheckTroopsIdsHash reads it back through this
            // property to rebuild the id set.
            set
            {
                _troopsIdString = value;
                CheckTroopsIdsHash();
            }
        }

        /// <summary>
        /// Gives English names for titanite, money, biochips, gold and the support label. Uranium
        /// is not handled here, so its names fall through to Game's Russian values, as do the
        /// interface entries.
        /// </summary>
        public override string GetName(Names value)
        {
            switch (value)
            {
                case Game.Names.RESOURCE_NAME_TITANITE:
                    return "Titanium";
                case Game.Names.RESOURCE_NAME_TITANITE_SHORT:
                    return "Ti";
                case Game.Names.RESOURCE_NAME_MONEY:
                    return "Vouchers";
                case Game.Names.RESOURCE_NAME_MONEY_SHORT:
                    return "Vo";
                case Game.Names.RESOURCE_NAME_BIOCHIPS:
                    return "Influence";
                case Game.Names.RESOURCE_NAME_BIOCHIPS_SHORT:
                    return "Inf";
                case Game.Names.RESOURCE_NAME_MOBILIZERS:
                    return "None";
                case Game.Names.RESOURCE_NAME_GOLDMONEY:
                    return "Denarii";
                case Game.Names.RESOURCE_NAME_GOLDMONEY_SHORT:
                    return "De";
                case Names.TROOPS_SUPPORT_TYPE_NAME_SHORT:
                    return "Support";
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
