// Stand-in for AndroidX ViewPager (AndroidX.ViewPager.Widget: ViewPager, PagerAdapter) of the Xamarin
// AndroidX bindings: the pager keeps the current page and its neighbours (offscreen limit 1) made by
// the adapter, on the first layout pass and whenever CurrentItem changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    /// <summary>
    /// AndroidX PagerAdapter also has NotifyDataSetChanged, GetItemPosition and IsViewFromObject.
    /// Without them, this stub's pages are made again only when Adapter or CurrentItem is set, or
    /// on the first layout pass.
    /// </summary>
    public abstract class PagerAdapter : Java.Lang.Object
    {
        protected PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }

        internal abstract void InstantiateItem(ViewGroup container, int position);
        internal abstract void DestroyItem(ViewGroup container, int position);
        internal virtual void SetPrimaryItem(ViewGroup container, int position) { }
        internal abstract View PageView(int position);
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current;
        bool populated;
        readonly HashSet<int> made = new HashSet<int>();

        public ViewPager(Context context) : base(context) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                    foreach (var p in new List<int>(made)) adapter.DestroyItem(this, p);
                made.Clear();
                adapter = value;
                current = 0;
                populated = false;
                RequestLayout();
            }
        }

        public int CurrentItem
        {
            get { return current; }
            set
            {
                if (adapter == null || adapter.Count == 0) return;
                int item = Math.Max(0, Math.Min(value, adapter.Count - 1));
                bool changed = item != current;
                current = item;
                Populate();
                if (changed) PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            }
        }

        /// <summary>Host view: the view of the page in front, or null before the pages are made.</summary>
        public View CurrentPageView => adapter?.PageView(current);

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        internal override void OnLayoutPass()
        {
            if (!populated) Populate();
        }

        /// <summary>
        /// AndroidX calls the adapter's StartUpdate and FinishUpdate around these steps, but
        /// neither exists in this stub.
        /// </summary>
        void Populate()
        {
            if (adapter == null) return;
            populated = true;
            int count = adapter.Count;
            foreach (var p in new List<int>(made))
                if (p < current - 1 || p > current + 1 || p >= count)
                {
                    adapter.DestroyItem(this, p);
                    made.Remove(p);
                }
            for (int p = Math.Max(0, current - 1); p <= Math.Min(count - 1, current + 1); p++)
                if (made.Add(p))
                    adapter.InstantiateItem(this, p);
            adapter.SetPrimaryItem(this, current);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
    }
}
