/*
 * What the map window's tabs work on: the window's selected account, and whether only the places
 * next to the account's own tower are listed.
 */
using System;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapContext
    {
        private readonly Func<AccountItem> _account;

        public MapContext(Func<AccountItem> account)
        {
            _account = account;
        }

        public AccountItem Account => _account();

        public bool ShowOnlyOwnTower { get; set; }

        /// <summary>
        /// The account's units by id.
        /// </summary>
        public MapUnitsContext Units => new MapUnitsContext(Account);
    }
}
