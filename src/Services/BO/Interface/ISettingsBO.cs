/*
 * Business object of the settings data; DependencyResolver maps it to SettingsBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface ISettingsBO
    {
    }
}
