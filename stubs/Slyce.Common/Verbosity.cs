/*
 * Stand-in for Slyce.Common's verbosity levels: only the level the project writes at.
 */
namespace Slyce.Common
{
    public enum Verbosity
    {
        Information
    }
}
