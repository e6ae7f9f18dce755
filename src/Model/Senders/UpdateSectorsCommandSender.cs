/*
 * Carries the sectors to update and a Force flag for the update.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class UpdateSectorsCommandSender
    {
        public List<SectorVO> Sectors { get; set; }

        public bool Force { get; set; }
    }
}
