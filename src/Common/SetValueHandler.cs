/*
 * Handlers of a view's event that hands its presenter two or four values.
 */
namespace Manager.Common
{
    public delegate void SetValueHandler<T1, T2>(T1 value1, T2 value2);

    public delegate void SetValueHandler<T1, T2, T3, T4>(T1 value1, T2 value2, T3 value3, T4 value4);
}
