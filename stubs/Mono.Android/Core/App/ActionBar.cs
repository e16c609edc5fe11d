// Stand-in for Android's framework Android.App.ActionBar (Mono.Android API): home button flags and
// navigation tabs, kept in memory; selecting a tab raises its TabSelected.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public enum ActionBarNavigationMode
    {
        Standard = 0,
        List = 1,
        Tabs = 2,
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly List<Tab> tabs = new List<Tab>();
        int selected = -1;

        internal ActionBar(Activity activity) { }

        /// <summary>Host view: the home button shows the "up" arrow.</summary>
        public bool HomeAsUpEnabled { get; private set; }
        /// <summary>Host view: the home button reacts to taps.</summary>
        public bool HomeButtonEnabled { get; private set; }

        public ActionBarNavigationMode NavigationMode { get; set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUpEnabled = showHomeAsUp; }
        public void SetHomeButtonEnabled(bool enabled) { HomeButtonEnabled = enabled; }

        public int TabCount => tabs.Count;
        public Tab GetTabAt(int index) { return tabs[index]; }

        public int SelectedNavigationIndex => NavigationMode == ActionBarNavigationMode.Tabs ? selected : -1;

        public Tab NewTab() { return new Tab(this); }

        /// <summary>
        /// Accepts a tab with no TabSelected handler, unlike Android, which throws
        /// IllegalStateException when a tab has no listener.
        /// </summary>
        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            if (selected < 0) Select(tab.Position);
        }

        public void SetSelectedNavigationItem(int position)
        {
            if (position < 0 || position >= tabs.Count)
                throw new InvalidOperationException("setSelectedNavigationIndex not valid for position " + position);
            Select(position);
        }

        /// <summary>
        /// Raises TabSelected in any NavigationMode and raises nothing when the same tab is
        /// selected again; Android switches tabs only in Tabs mode and calls TabReselected for a
        /// repeat.
        /// </summary>
        void Select(int position)
        {
            if (selected == position) return;
            selected = position;
            tabs[position].RaiseSelected();
        }

        public class Tab : Java.Lang.Object
        {
            readonly ActionBar bar;

            internal Tab(ActionBar bar) { this.bar = bar; }

            public int Position { get; internal set; } = -1;
            public string Text { get; private set; }
            public int IconId { get; private set; }

            public event EventHandler<TabEventArgs> TabSelected;

            public Tab SetText(string text) { Text = text; return this; }
            public Tab SetIcon(int resId) { IconId = resId; return this; }

            /// <summary>Host seam: a tap on the tab.</summary>
            public void Select() { bar.SetSelectedNavigationItem(Position); }

            internal void RaiseSelected() { TabSelected?.Invoke(this, new TabEventArgs()); }
        }

        public class TabEventArgs : EventArgs
        {
        }
    }
}
