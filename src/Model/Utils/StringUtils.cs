/*
 * String helpers shared by the commands.
 */
namespace Manager.Model.Utils
{
    public static class StringUtils
    {
        public static bool IsNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
