/*
 * A call with no arguments, handed to Control.Invoke to run on the UI thread.
 */
namespace Manager.Common.Utility
{
    public delegate void VoidDelegate();
}
