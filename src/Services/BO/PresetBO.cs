/*
 * Business object of the preset data, registered for IPresetBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class PresetBO : IPresetBO
    {
    }
}
