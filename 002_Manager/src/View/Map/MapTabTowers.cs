/*
 * The map window's tab of towers: the shared grid of the map tabs.
 */
namespace Manager.View.Map
{
    public class MapTabTowers : MapTabBase
    {
        public override MapFormView CurrentView
        {
            get { return MapFormView.Towers; }
        }
    }
}
