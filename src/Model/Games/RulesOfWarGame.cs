/*
 * Supplies the settings for the game named "mg": its own Russian resource names, the fewest troop
 * id ranges of the shown games, and a relative demo photo path. Its prefix is empty, the same as
 * Game's, and it keeps the base free boost of two days, artefacts off and no static data fixes.
 * The id set for IsTroopsId is built only when TroopsIdString is assigned. Name and the two
 * settable strings are plain values with no logic.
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
    public class RulesOfWarGame : Game, IGame
    {
        public string Name
        {
            get { return "mg"; }
        }

        /// <summary>
        /// Troop ids as four comma-separated inclusive ranges; "91-99" stands for the nine ids 91
        /// through 99. This is a separate field from Game's private one, used through the override
        /// below.
        /// </summary>
        string _troopsIdString = "1-87,91-99,9000-9005,9018-9051";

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
            // Returns the same empty string as Game.
            get { return ""; }
        }

        public override string DemoUserPhoto
        {
            // A relative path, whereas Game's default is a full address.
            get { return "images/kabam_sandbox/rulesofware.png"; }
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
                    return "Порох";
                case Game.Names.RESOURCE_NAME_TITANITE_SHORT:
                    return "П";
                case Game.Names.RESOURCE_NAME_URANIUM:
                    return "Мясо";
                case Game.Names.RESOURCE_NAME_URANIUM_SHORT:
                    return "М";
                case Game.Names.RESOURCE_NAME_MONEY:
                    return "Золото";
                case Game.Names.RESOURCE_NAME_MONEY_SHORT:
                    return "Мо";
                case Game.Names.RESOURCE_NAME_BIOCHIPS:
                    return "Сера";
                case Game.Names.RESOURCE_NAME_BIOCHIPS_SHORT:
                    return "С";
                case Game.Names.RESOURCE_NAME_MOBILIZERS:
                    return "Древесина";
                case Game.Names.RESOURCE_NAME_GOLDMONEY:
                    return "Жетоны";
                case Game.Names.RESOURCE_NAME_GOLDMONEY_SHORT:
                    return "Ж";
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
