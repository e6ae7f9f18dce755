/*
 * Describes one map tab, not a base component. The tab gets the account id through a delegate,
 * loads its data (optionally forced), copies rows and adds filters, and tells which view it shows.
 */
using Manager.Common;

namespace Manager.View.Map
{
    public interface IMapTab
    {
        GetAccountItemIdDelegate GetAccountItemId { get; set; }

        MapFormView CurrentView { get; }

        void InitializeData(bool force = false);

        void CopySelectedRowToClipboard();

        void CopyAllRowsToClipboard();

        void AddFilter();

        event ResultEventHandler<bool> InitData;
    }
}
