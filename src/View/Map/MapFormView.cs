/*
 * Lists the views of the map window, one for each kind of object shown. The members take default
 * values from zero upward in declared order, so reordering them changes any stored numeric value.
 */
namespace Manager.View.Map
{
    public enum MapFormView
    {
        /// <summary>
        /// Вьюшка секторов
        /// </summary>
        Sectors,

        /// <summary>
        /// Вьюшка локаций рейдов
        /// </summary>
        RaidLocations,

        /// <summary>
        /// Вьюшка локаций
        /// </summary>
        Locations,

        /// <summary>
        /// Вьюшка складов
        /// </summary>
        Storage,

        /// <summary>
        /// Вьюшка башен
        /// </summary>
        Towers,

        /// <summary>
        /// Вьюшка довольствия альянса
        /// </summary>
        AllianceCity,

        /// <summary>
        /// Вьюшка карты
        /// </summary>
        MapControl
    }
}
