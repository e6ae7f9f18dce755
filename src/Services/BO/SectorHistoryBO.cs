/*
 * Business object of the sectorhistory data, registered for ISectorHistoryBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class SectorHistoryBO : ISectorHistoryBO
    {
    }
}
