/*
 * A plain list of location notes, adding no members of its own.
 */
using System.Collections.Generic;

namespace Manager.Entity.Location
{
    public class LocationNoteCollection : List<LocationNote> { }
}
