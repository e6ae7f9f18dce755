/*
 * The program's version, sent with every request to the manager's web service.
 */
namespace Manager
{
    public static class Consts
    {
        public const string APP_VERSION = "1.0";

        public const string APP_BUILD = "1";
    }
}
