/*
 * Event arguments that carry one result value from a view to its mediator.
 */
using System;

namespace Manager.Common
{
    public class ResultEventArgs<T> : EventArgs
    {
        public ResultEventArgs(T result)
        {
            Result = result;
        }

        public T Result { get; }

        public T Data => Result;
    }
}
