/*
 * The names of the resource types: the type's own name, and the same name as the windows show it.
 */
using System.Globalization;
using Manager.Entity;

namespace Manager.Services.Game.Resource
{
    public class ResourceHelperService : IResourceHelperService
    {
        public string GetResourceTypeName(ResourceTypeId value)
        {
            return value.ToString();
        }

        public string GetResourceLocalizedName(ResourceTypeId value)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(GetResourceTypeName(value).ToLowerInvariant().Replace('_', ' '));
        }
    }
}
