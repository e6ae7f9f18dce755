using Manager.Entity;

namespace Manager.Services.Game.Resource
{
    public interface IResourceHelperService
    {
        /// <summary>
        /// Метод возвращающий название типа ресурса (с учётом существующего типа BlueStone)
        /// аналогично методу ToString(true) из ResourceTypeIdExt
        /// </summary>
        string GetResourceTypeName(ResourceTypeId value);

        string GetResourceLocalizedName(ResourceTypeId value);
    }
}
