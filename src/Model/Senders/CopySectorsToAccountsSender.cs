/*
 * Pairs a set of sectors with the accounts they are to be copied to.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class CopySectorsToAccountsSender
    {
        public IList<SectorVO> Sectors { get; set; }

        public IList<AccountItem> Accounts { get; set; }
    }
}
