/*
 * One table of the local database; Item is a one-row table's row.
 */
using System;
using System.Collections.Generic;

namespace Manager.Services.Database
{
    public class DatabaseTable<T> : List<T>
    {
        public T Item => Count > 0 ? this[0] : default(T);

        public int Remove(Func<T, bool> match)
        {
            return RemoveAll(row => match(row));
        }
    }
}
