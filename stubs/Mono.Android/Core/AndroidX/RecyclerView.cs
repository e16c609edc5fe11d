// Stand-in for AndroidX RecyclerView (AndroidX.RecyclerView.Widget) of the Xamarin AndroidX bindings:
// on each layout pass after SetAdapter or NotifyDataSetChanged the adapter is asked for a view holder
// per row (OnCreateViewHolder, OnBindViewHolder) and the rows' views become the children, in order.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        bool dirty;

        public RecyclerView(Context context) : base(context) { }
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Host view: the layout manager set, and the position scrolled to last.</summary>
        public LayoutManager Layout { get; private set; }
        public int ScrollPosition { get; private set; }

        public void SetLayoutManager(LayoutManager layout) { Layout = layout; }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter?.Detach(this);
            this.adapter = adapter;
            adapter?.Attach(this);
            MarkDirty();
        }

        /// <summary>
        /// Only the position is recorded here, while AndroidX scrolls the list to it.
        /// </summary>
        public void SmoothScrollToPosition(int position) { ScrollPosition = position; }

        internal void MarkDirty()
        {
            dirty = true;
            RequestLayout();
        }

        /// <summary>
        /// Each dirty pass gives every row a new holder, always with viewType 0. AndroidX makes
        /// holders only for rows in view, recycles them and asks GetItemViewType.
        /// </summary>
        internal override void OnLayoutPass()
        {
            if (!dirty) return;
            dirty = false;
            foreach (var h in holders)
                RemoveView(h.ItemView);
            holders.Clear();
            if (adapter == null || Layout == null) return;
            int count = adapter.ItemCount;
            for (int position = 0; position < count; position++)
            {
                var holder = adapter.OnCreateViewHolder(this, 0);
                holder.LayoutPosition = position;
                adapter.OnBindViewHolder(holder, position);
                holders.Add(holder);
                if (holder.ItemView.Parent == null) AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<RecyclerView> views = new List<RecyclerView>();

            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual long GetItemId(int position) { return -1; }

            public void NotifyDataSetChanged()
            {
                foreach (var v in views) v.MarkDirty();
            }

            internal void Attach(RecyclerView view) { views.Add(view); }
            internal void Detach(RecyclerView view) { views.Remove(view); }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }
            public int LayoutPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }
}
