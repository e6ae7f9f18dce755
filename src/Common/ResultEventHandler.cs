/*
 * Handler of an event that carries a ResultEventArgs value.
 */
namespace Manager.Common
{
    public delegate void ResultEventHandler<T>(object sender, ResultEventArgs<T> e);
}
