/*
 * Describes the building purchase queue for one account. The presenter sets the buildable types,
 * the queue and the buildings under construction, and RefreshQueue redraws the list. Queue entries
 * raise LevelClick and BuyClick, and a building under construction can get a boost. Save and
 * SaveAll are separate events, and the queue can also be saved to or loaded from a location named
 * by a string.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Buy
{
    public interface IAutoBuyBuildingsForm : IBaseComponent
    {
        /// <summary>
        /// Доступные здания для покупки
        /// </summary>
        List<GeoSceneObjectType> BuildingTypes { get; set; }

        /// <summary>
        /// Очередь зданий
        /// </summary>
        List<AutoBuyBuildingVO> Queue { get; set; }

        /// <summary>
        /// Здания, строящиеся в текущий момент
        /// </summary>
        List<GeoSceneObject> CurrentConstructingBuildings { set; }

        AccountItem SelectedAccount { get; set; }

        bool AutoBuyBuildingsEnable { get; set; }

        void RefreshQueue();

        void SetBuildings(List<GeoSceneObject> geoSceneObjects, bool perform);

        void EnableSave(bool value);

        event EventHandler SelectedAccountItemChanged;

        event ResultEventHandler<AutoBuyBuildingVO> LevelClick;

        event ResultEventHandler<AutoBuyBuildingVO> BuyClick;

        event ResultEventHandler<GeoSceneObject> BuyBoost;

        event EventHandler Save;

        event EventHandler SaveAll;

        event ResultEventHandler<string> SaveQueue;

        event ResultEventHandler<string> LoadQueue;

        event EventHandler AutoQueueClick;
    }
}
