/*
 * The map window's tab of sectors: the sectors of the game's map around the selected account, as
 * the game server answers "map/sectors", with their distance from the account's own sector, shown
 * through the account's saved filter. The window shows how many there are and how many pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Model.Entity.Filters;
using Manager.Model.Services;
using Manager.Services.Connection.GameServer;

namespace Manager.View.Map
{
    public class MapTabSectors : MapTabBase
    {
        private List<SectorVO> _sectors = new List<SectorVO>();

        public override MapFormView CurrentView
        {
            get { return MapFormView.Sectors; }
        }

        private AccountItem Account
        {
            get { return MainService.Instance.AccountService.GetAccountByID(GetAccountItemId == null ? 0 : GetAccountItemId()); }
        }

        /// <summary>
        /// The selected account's saved filter; null when it has none.
        /// </summary>
        public MapFilterGroup Filter
        {
            get
            {
                var text = Account?.MapSectorsFilter;
                return string.IsNullOrEmpty(text) ? null : MapFilterGroup.FromXmlString(text);
            }
        }

        public List<SectorVO> Sectors
        {
            get { return _sectors; }
        }

        public override void UpdateGrid()
        {
            var account = Account;
            if (account == null || account.SID == null)
                return;
            var sectors = DependencyResolver.Resolve<GameServerClient>().Send<List<SectorVO>>("map/sectors", null, account) ?? new List<SectorVO>();
            var own = sectors.FirstOrDefault(s => s.UserId == account.UserId);
            foreach (var sector in sectors)
                sector.Distance = own == null ? 0 : (int)Math.Round(Math.Sqrt(Math.Pow(sector.Coord.X - own.Coord.X, 2) + Math.Pow(sector.Coord.Y - own.Coord.Y, 2)));
            _sectors = sectors.OrderBy(s => s.Distance).ToList();
            ApplyFilter();
            base.UpdateGrid();
        }

        public override void AddFilter()
        {
            ShowFillterEditForm();
        }

        /// <summary>
        /// Edits a copy of the saved filter; OK saves it on the account and filters the rows again.
        /// </summary>
        public void ShowFillterEditForm()
        {
            var account = Account;
            if (account == null)
                return;
            using (var form = new MapEditFilterForm())
            {
                form.Filter = Filter;
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                account.MapSectorsFilter = form.Filter.ToString();
            }
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            var filter = Filter;
            var shown = filter == null ? _sectors : _sectors.Where(filter.Check).ToList();
            MapGrid.DataSource = shown;
            var form = FindForm() as IMapForm;
            if (form == null)
                return;
            form.SetAllSectorsCount(_sectors.Count);
            form.SetSelectedSectorsCount(shown.Count);
        }
    }
}
