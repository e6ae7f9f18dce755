/*
 * Where in the game an account stands.
 */
using System;

namespace Manager.Model.Entity
{
    [Flags]
    public enum AccountLocation
    {
        None = 0,
        Map = 1
    }
}
