/*
 * The services that the map's mediators reach through one place.
 */
namespace Manager.Services.Core
{
    public static class Service
    {
        public static MapLocationService Location { get; } = new MapLocationService();

        public static FieldSurveyService FieldSurvey { get; } = new FieldSurveyService();

        public static CoreSettings Settings { get; } = new CoreSettings();

        public static DialogService Dialog { get; } = new DialogService();
    }
}
