// Stands in for Android's options menu types (Android.Views.IMenu, IMenuItem, MenuInflater of
// Mono.Android): a menu is a list of items inflated from the app's Resources/menu/<name>.xml.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenu : IJavaObject, IDisposable
    {
        IMenuItem FindItem(int id);
    }

    public interface IMenuItem : IJavaObject, IDisposable
    {
        int ItemId { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetTitle(string title);
    }

    /// <summary>The menu the host hands to OnCreateOptionsMenu; it holds the items in order.</summary>
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        public IMenuItem FindItem(int id)
        {
            foreach (var item in Items)
            {
                if (item.ItemId == id) return item;
                var found = item.SubMenu?.FindItem(id);
                if (found != null) return found;
            }
            return null;
        }
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        internal string Title { get; set; }
        internal bool Visible { get; set; } = true;
        internal bool Enabled { get; set; } = true;
        internal int IconRes { get; set; }
        internal Menu SubMenu { get; set; }

        public IMenuItem SetVisible(bool visible) { Visible = visible; return this; }
        public IMenuItem SetEnabled(bool enabled) { Enabled = enabled; return this; }
        public IMenuItem SetIcon(int iconRes) { IconRes = iconRes; return this; }
        public IMenuItem SetTitle(string title) { Title = title; return this; }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var doc = ResourceFiles.LoadXml("menu", menuRes);
            AddItems((Menu)menu, doc.Root);
        }

        static void AddItems(Menu menu, XElement parent)
        {
            foreach (var e in parent.Elements())
            {
                if (e.Name.LocalName == "group")
                {
                    AddItems(menu, e);
                    continue;
                }
                // Only id, title, visible and enabled are read; icon, showAsAction,
                // orderInCategory and the group's own id and checkable settings are ignored,
                // unlike Android's MenuInflater.
                if (e.Name.LocalName != "item") continue;
                var item = new MenuItem
                {
                    ItemId = ResourceFiles.IdOf(ResourceFiles.Attr(e, "id")),
                    Title = ResourceFiles.ResolveText(ResourceFiles.Attr(e, "title")),
                    Visible = ResourceFiles.Attr(e, "visible") != "false",
                    Enabled = ResourceFiles.Attr(e, "enabled") != "false",
                };
                var sub = e.Element("menu");
                if (sub != null)
                {
                    item.SubMenu = new Menu();
                    AddItems(item.SubMenu, sub);
                }
                menu.Items.Add(item);
            }
        }
    }
}
