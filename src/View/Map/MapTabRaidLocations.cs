/*
 * The map window's tab of raid locations: the shared grid of the map tabs.
 */
namespace Manager.View.Map
{
    public class MapTabRaidLocations : MapTabBase
    {
        public override MapFormView CurrentView
        {
            get { return MapFormView.RaidLocations; }
        }
    }
}
