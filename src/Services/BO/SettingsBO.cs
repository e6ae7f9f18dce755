/*
 * Business object of the settings data, registered for ISettingsBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class SettingsBO : ISettingsBO
    {
    }
}
