/*
 * A call with one number, handed to Control.Invoke to run on the UI thread.
 */
namespace Manager.Common.Utility
{
    public delegate void IntDelegate(int value);
}
