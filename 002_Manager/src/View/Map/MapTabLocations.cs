/*
 * The map window's tab of resource locations: the shared grid of the map tabs.
 */
namespace Manager.View.Map
{
    public class MapTabLocations : MapTabBase
    {
        public override MapFormView CurrentView
        {
            get { return MapFormView.Locations; }
        }
    }
}
