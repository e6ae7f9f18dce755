/*
 * Describes a tabbed browser. Each tab is created with a caption, an address and a social id, and
 * closing or switching tabs is reported as a string.
 */
using System;
using Manager.Common;
using Manager.View.Core;

namespace Manager.View.Browser
{
    public interface IBrowserForm : IBaseComponent
    {
        void CreateBrowserTab(string text, Uri uri, string socialId);

        event ResultEventHandler<string> CloseTab;

        event ResultEventHandler<string> TabSelectedIndexChanged;
    }
}
