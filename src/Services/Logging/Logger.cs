/*
 * The log service under the name the utility commands create it by.
 */
namespace Manager.Services.Logging
{
    public class Logger : LogService
    {
    }
}
