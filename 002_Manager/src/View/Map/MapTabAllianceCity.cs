/*
 * The map window's tab of alliance cities: the shared grid of the map tabs.
 */
namespace Manager.View.Map
{
    public class MapTabAllianceCity : MapTabBase
    {
        public override MapFormView CurrentView
        {
            get { return MapFormView.AllianceCity; }
        }
    }
}
