/*
 * Describes the list of moving units, both troop marches and trade caravans, for an account. The
 * presenter can read the get-only filter flags for unit type, troop order, trade kind and
 * direction, and it passes the rows to show to RefreshUnits. It then fills the detail panes for
 * the chosen unit with troops, drawing parts, returned caravan payloads and the target's note and
 * distance. The Menu* setters switch context-menu items on or off, and each menu action comes back
 * as an event carrying the Unit it applies to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Manager.Common;
using Manager.Entity;
using Manager.Entity.Alliances;
using Manager.Entity.Location;
using Manager.Entity.Units;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Users;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Attacks
{
    public interface IUnitsViewerForm : IBaseComponent
    {
        bool TypeAll { get; }

        bool TypeTroops { get; }

        bool TypeTrades { get; }

        bool TroopsAll { get; }

        bool TroopAttack { get; }

        bool TroopIntelligence { get; }

        bool TroopOccupation { get; }

        bool TroopReinforcement { get; }

        bool TradeAll { get; }

        bool TradeResources { get; }

        bool TradeDrawing { get; }

        bool DestinationAll { get; }

        bool DestinationToMe { get; }

        bool DestinationFromMe { get; }

        bool MenuControlAttackEnable { set; }

        bool MenuReturnUnitEnable { set; }

        bool MenuAddFriend { set; }

        bool MenuReturnReinforcementEnable { set; }

        bool MenuFreeSectorEnable { set; }

        bool MenuOccupationSetEnable { set; }

        bool MenuOccupationRemoveEnable { set; }

        bool MenuCancelUnitEnable { set; }

        bool MenuResetLimitsBeforeAttack { set; }

        bool MenuReturnOccupationAfterAttack { set; }

        bool MenuSendMissileStrike { set; }

        bool MenuSaveSector { set; }

        void RefreshUnits(List<UnitsViewerViewModel> items);

        /// <summary>
        /// The unit of the selected row and that row's view model; null when no row is selected.
        /// </summary>
        Unit SelectedUnit { get; }

        UnitsViewerViewModel ViewModel { get; }

        System.Windows.Forms.ToolStripItem MenuLogo { get; }

        void Hide();

        void Reload();

        void RefreshUnitsTime(AccountItem account);

        void SelectFirstUnit();

        void RefreshTroops(Troops troops);

        void RefreshTradesDrawing(DrawingPart drawing);

        void RefreshReturnedCaravans(TradingPayload tradingPayload);

        void ClearTroops();

        void ClearUnitInfo();

        /// <summary>
        /// There are two overloads for the target pane: one for a player base with its alliance
        /// note and image, and one for a map location. Both take the distance already worked out by
        /// the caller.
        /// </summary>
        void RefreshUserNote(BaseNote note, AllianceNote alliance, Bitmap image, double distance);

        void RefreshUserNote(LocationNote location, double distance);

        /// <summary>
        /// SetResetLimit, SetReturnOccupation and SetControlValue each address a single row by its
        /// unit id. This lets one cell change without refreshing the whole list, and
        /// SetControlValue also applies a colour.
        /// </summary>
        void SetResetLimit(long unitId, string value);

        void SetReturnOccupation(long unitId, string value);

        void SetControlValue(long unitId, string value, Color color);

        event ResultEventHandler<Unit> ListAttackSelectedIndexChanged;

        event EventHandler RefreshUnit;

        event EventHandler RefreshTimerTick;

        event ResultEventHandler<string> SocialIdClicked;

        event ResultEventHandler<Unit> AttackControlSet;

        event ResultEventHandler<Unit> AttackControlUnset;

        event ResultEventHandler<Unit> ReturnAllUnit;

        event ResultEventHandler<Unit> ReturnUnit;

        event ResultEventHandler<Unit> CancelUnit;

        event ResultEventHandler<Unit> ReturnReinforcement;

        event ResultEventHandler<Unit> SendMissile;

        event ResultEventHandler<Unit> FreeSector;

        /// <summary>
        /// Unlike the other menu actions, this event carries the chosen resource type instead of
        /// the Unit. The unit it applies to therefore has to come from elsewhere, such as the
        /// current selection.
        /// </summary>
        event ResultEventHandler<ResourceTypeId> OccupationSet;

        event ResultEventHandler<Unit> OccupationRemove;

        event ResultEventHandler<Unit> SetSaveSector;

        event ResultEventHandler<Unit> SendCaravan;

        event ResultEventHandler<Unit> SendIntelligence;

        event ResultEventHandler<Unit> SendAttack;

        event ResultEventHandler<Unit> SendOccupation;

        event ResultEventHandler<Unit> SendReinforcement;

        event ResultEventHandler<Unit> FriendAdd;

        event ResultEventHandler<Unit> SendCaravansBeforeAttack;

        event ResultEventHandler<Unit> ReturnOccupationAfterAttack;
    }
}
