/*
 * Business object of the sector data, registered for ISectorBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class SectorBO : ISectorBO
    {
    }
}
