/*
 * Registered for ISensorService.
 */
namespace Manager.Services.Licence
{
    public class SensorService : ISensorService
    {
    }
}
