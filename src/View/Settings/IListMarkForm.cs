/*
 * Describes editing marks. The presenter sets the list and handles adding by text, editing through
 * a MarkEditModel and deleting a given MarkEntity.
 */
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Settings
{
    public interface IListMarkForm : IBaseComponent
    {
        List<MarkEntity> Marks { get; set; }

        event ResultEventHandler<string> MarkAdd;

        event ResultEventHandler<MarkEditModel> MarkEdit;

        event ResultEventHandler<MarkEntity> MarkDelete;
    }
}
