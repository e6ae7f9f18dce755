/*
 * Fixed values of the application's exports.
 */
namespace Manager.Common.Config
{
    public static class AppResource
    {
        public static class WebService
        {
            public static class Social
            {
                /// <summary>
                /// The column delimiter of exported sheets.
                /// </summary>
                public const string SheetDelimiter = ",";
            }
        }
    }
}
