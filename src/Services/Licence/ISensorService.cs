/*
 * Service registered beside the licence service; DependencyResolver maps it to SensorService.
 */
namespace Manager.Services.Licence
{
    public interface ISensorService
    {
    }
}
