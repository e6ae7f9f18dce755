/*
 * Supplies the settings for the game named "pgame": its own Russian resource names, the shortest
 * troop id list apart from the one in RulesOfWarGame, and a relative demo photo path. It does not
 * override FreeBoostTime, ArtefactsEnabled or FixStaticData, so this game gets the base values:
 * two days, no artefacts and no data fixes. The id set for IsTroopsId is built only when
 * TroopsIdString is assigned. Name and the two settable strings are plain values with no logic.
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
    /// Overrides only names, prefix, photo and troop ids; everything else comes from Game.
    /// </summary>
    public class PiratesGame : Game, IGame
    {
        public string Name
        {
            get { return "pgame"; }
        }

        /// <summary>
        /// Troop ids as comma-separated inclusive ranges; "9093-9094" stands for 9093 and 9094.
        /// This is a separate field from Game's private one, used through the override below.
        /// </summary>
        string _troopsIdString = "1-87,91-99,9000-9005,9018-9051,9093-9094";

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

        public override string Prefix
        {
            // Replaces Game's empty prefix with this game's own string.
            get { return "a.p"; }
        }

        public override string DemoUserPhoto
        {
            // A relative path, whereas Game's default is a full address.
            get { return "images/kabam_sandbox/pirates.png"; }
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
        /// Gives this game's Russian names for every resource, uranium included. The support label
        /// matches Game's, and interface entries fall through to Game's names.
        /// </summary>
        public override string GetName(Names value)
        {
            switch (value)
            {
                case Game.Names.RESOURCE_NAME_TITANITE:
                    return "Титаний";
                case Game.Names.RESOURCE_NAME_TITANITE_SHORT:
                    return "Ти";
                case Game.Names.RESOURCE_NAME_URANIUM:
                    return "Дерево";
                case Game.Names.RESOURCE_NAME_URANIUM_SHORT:
                    return "Д";
                case Game.Names.RESOURCE_NAME_MONEY:
                    return "Дукаты";
                case Game.Names.RESOURCE_NAME_MONEY_SHORT:
                    return "Ду";
                case Game.Names.RESOURCE_NAME_BIOCHIPS:
                    return "Кристаллы";
                case Game.Names.RESOURCE_NAME_BIOCHIPS_SHORT:
                    return "Кри";
                case Game.Names.RESOURCE_NAME_MOBILIZERS:
                    return "Реликты";
                case Game.Names.RESOURCE_NAME_GOLDMONEY:
                    return "Золото";
                case Game.Names.RESOURCE_NAME_GOLDMONEY_SHORT:
                    return "Зо";
                case Names.TROOPS_SUPPORT_TYPE_NAME_SHORT:
                    return "Смена";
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
