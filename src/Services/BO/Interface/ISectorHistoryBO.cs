/*
 * Business object of the sectorhistory data; DependencyResolver maps it to SectorHistoryBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface ISectorHistoryBO
    {
    }
}
