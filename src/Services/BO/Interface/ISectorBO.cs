/*
 * Business object of the sector data; DependencyResolver maps it to SectorBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface ISectorBO
    {
    }
}
