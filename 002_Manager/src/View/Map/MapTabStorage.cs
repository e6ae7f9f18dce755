/*
 * The map window's tab of storages (villages): the shared grid of the map tabs.
 */
namespace Manager.View.Map
{
    public class MapTabStorage : MapTabBase
    {
        public override MapFormView CurrentView
        {
            get { return MapFormView.Storage; }
        }
    }
}
