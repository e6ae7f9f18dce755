/*
 * Describes the favourites list. The presenter sets the whole list and can read either one
 * selected note or all of them. FavoriteAdd carries a map point, and the note at given x and y is
 * looked up through the FindUserNote delegate. Export and import each pass a string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Manager.Common;
using Manager.Entity.Users;
using Manager.View.Core;

namespace Manager.View.Favorites
{
    public delegate BaseNote FindUserNoteDelegate(int x, int y);

    public interface IFavoritesForm : IBaseComponent
    {
        List<BaseNote> Favorites { set; }

        BaseNote SelectedFavorite { get; }

        BaseNote[] SelectedFavorites { get; }

        void EnableMenu();

        FindUserNoteDelegate FindUserNote { get; set; }

        event ResultEventHandler<Point> FavoriteAdd;

        event EventHandler FavoriteDelete;

        event ResultEventHandler<string> ExportFavorites;

        event ResultEventHandler<string> ImportFavorites;
    }
}
