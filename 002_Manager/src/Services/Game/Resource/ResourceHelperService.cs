/*
 * Names a resource type as the game names it: the game's own names for its five resources, the
 * type's own name for the others.
 */
using Manager.Entity;

namespace Manager.Services.Game.Resource
{
    public class ResourceHelperService : IResourceHelperService
    {
        public string GetResourceLocalizedName(ResourceTypeId value)
        {
            var game = Manager.Model.Games.Game.Instance;
            switch (value)
            {
                case ResourceTypeId.MONEY:
                    return game.GetName(Manager.Model.Games.Game.Names.RESOURCE_NAME_MONEY);
                case ResourceTypeId.URANIUM:
                    return game.GetName(Manager.Model.Games.Game.Names.RESOURCE_NAME_URANIUM);
                case ResourceTypeId.TITANITE:
                    return game.GetName(Manager.Model.Games.Game.Names.RESOURCE_NAME_TITANITE);
                case ResourceTypeId.GOLD_MONEY:
                    return game.GetName(Manager.Model.Games.Game.Names.RESOURCE_NAME_GOLDMONEY);
                case ResourceTypeId.BIOCHIPS:
                    return game.GetName(Manager.Model.Games.Game.Names.RESOURCE_NAME_BIOCHIPS);
                default:
                    return value.ToString();
            }
        }
    }
}
