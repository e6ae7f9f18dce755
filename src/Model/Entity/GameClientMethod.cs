/*
 * How the game client is started: in the external browser or in the CEF browser.
 */
namespace Manager.Model.Entity
{
    public enum GameClientMethod
    {
        Browser,
        CefSharp
    }
}
