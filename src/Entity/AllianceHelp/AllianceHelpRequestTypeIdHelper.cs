/*
 * Exposes a static list of help request types: buildings, inventory item powder and technology, in
 * that order.
 */
using System.Collections.Generic;

namespace Manager.Entity.AllianceHelp
{
    public class AllianceHelpRequestTypeIdHelper
    {
        /// <summary>
        /// The field is a public, writable List, so enumerating it yields exactly these three
        /// values unless other code changes the list.
        /// </summary>
        public static List<AllianceHelpRequestTypeId> ALL_REQUEST_TYPES = new List<AllianceHelpRequestTypeId>()
        { 
            AllianceHelpRequestTypeId.BUILDINGS, 
            AllianceHelpRequestTypeId.INVENTORY_ITEM_POWDER, 
            AllianceHelpRequestTypeId.TECHNOLOGY 
        };
    }
}
