/*
 * Business object of the preset data; DependencyResolver maps it to PresetBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface IPresetBO
    {
    }
}
