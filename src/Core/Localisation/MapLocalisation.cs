/*
 * The map window's texts.
 */
namespace Core.Localisation
{
    public static class MapLocalisation
    {
        public const string MapFieldStorageInfoEmpty = "No troops";
    }
}
