/*
 * The towers tab mediator's second half: sending an occupation or reinforcement to a tower with
 * the selected account's troops, asking for the account's own locations and showing them, and
 * keeping the grids' hidden columns in the settings.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Core.Notifications.Core;
using Manager.Entity.Location;
using Manager.Entity.UI;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.Services.Settings;

namespace Manager.View.Map
{
    public partial class MapTabTowersMediator
    {
        /// <summary>
        /// Sends all of the selected account's troops to the tower with the order; the order's
        /// answer (WorldNotes.SendOccupation or SendReinforcement) ends the executing state.
        /// Nothing is sent without an account or a tower.
        /// </summary>
        private void SendTroops(TroopsOrderId troopsOrderId, int targetId)
        {
            var account = (AccountItem)Component.AccountsComboBox.SelectedItem;
            if (account == null || targetId == 0)
            {
                return;
            }

            Tab.IsExecuting = true;
            Facade.SendNotification(CommandList.SEND_TROOPS, new SendTroopsCommandSender(NAME, account.UserId, targetId, true,
                account.Troops, null, MapObjectTypeId.USER_OR_LOCATION, troopsOrderId, false));
            SendNotification(troopsOrderId == TroopsOrderId.Occupation ? WorldNotes.SendOccupation : WorldNotes.SendReinforcement, targetId);
        }

        /// <summary>
        /// Asks for the own locations of the selected account; they come back for this tab.
        /// </summary>
        private void InitOwnLocations()
        {
            SendNotification(WorldNotes.GetOwnLocations, Tab.UuId);
        }

        /// <summary>
        /// Shows the own locations with the game's cap of mobilizers, and sets the grids' columns
        /// as saved.
        /// </summary>
        private void OwnLocationsReceived(List<Location> locations)
        {
            Component.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                Tab.OwnLocationData = locations;
                Tab.MobilizersMaxCount = (int)_settingsService.GetGlobalConfig().MaxMobilizerCount;
                var saved = (_settingsService.Settings.Main.MapTowersColumns ?? ";;").Split(';');
                gridsInited = false;
                Tab.MapGridColumns = saved.Select(g => new MapGridColumn
                {
                    Columns = g.Split(',').Where(c => c.Length > 0).Select(int.Parse).ToList()
                }).ToList();
            }));
            RefreshGridColumns();
        }

        /// <summary>
        /// Keeps the hidden columns of the three grids: "1,3;;" hides columns 1 and 3 of the
        /// towers grid.
        /// </summary>
        private void SaveSettings()
        {
            Manager.Services.Core.Service.Settings.Set(SettingNames.MapTowersColumns,
                string.Join(";", Tab.MapGridColumns.Select(g => string.Join(",", g.Columns))));
        }

        /// <summary>
        /// Sends a notification whose type is a count, such as the units to mutate.
        /// </summary>
        private void SendNotification(string notificationName, object body, int type)
        {
            SendNotification(notificationName, body, type.ToString());
        }
    }
}
