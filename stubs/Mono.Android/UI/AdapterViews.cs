// Stands in for Android's adapter views (Android.Widget.AdapterView, AbsListView, ListView,
// GridView, AbsSpinner, Spinner of Mono.Android): on each layout pass they ask their adapter for the
// row views (GetView(position, convertView, parent)) as Android does, keep the selection, and raise
// ItemClick, ItemLongClick and ItemSelected.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        internal const int InvalidPosition = -1;

        /// <summary>Rows the host asks for at most (a screen shows fewer).</summary>
        internal const int MaxRows = 200;

        IAdapter attached;
        bool dataChanged;
        // Android's AbsListView blocks layout requests while it lays out its rows, so an adapter
        // that calls NotifyDataSetChanged from GetView does not start another layout pass.
        internal bool inLayout;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        /// <summary>The adapter of the view, whatever its interface type.</summary>
        internal abstract IAdapter RawAdapter { get; }

        public int Count => RawAdapter?.Count ?? 0;

        protected void Attach(IAdapter adapter)
        {
            if (attached is BaseAdapter oldBase) oldBase.DataChanged -= OnDataChanged;
            attached = adapter;
            if (adapter is BaseAdapter newBase) newBase.DataChanged += OnDataChanged;
            OnAdapterSet();
            OnDataChanged();
        }

        internal virtual void OnAdapterSet() { }

        void OnDataChanged()
        {
            // A change told while the rows are laid out is taken by that layout (as AbsListView
            // clears mDataChanged at the end of layoutChildren).
            if (inLayout) return;
            dataChanged = true;
            RequestLayout();
        }

        internal override void OnLayoutPass()
        {
            if (!TakeDataChanged()) return;
            inLayout = true;
            try { FillRows(); } finally { inLayout = false; }
        }

        /// <summary>Whether the adapter's data changed since the last call.</summary>
        internal bool TakeDataChanged()
        {
            var changed = dataChanged;
            dataChanged = false;
            return changed;
        }

        IAdapter rowsMadeBy;

        /// <summary>Asks the adapter for the rows' views again and makes them the children.</summary>
        internal virtual void FillRows()
        {
            var adapter = RawAdapter;
            // As on Android, a new adapter gets no row views of the adapter before it to reuse.
            var old = adapter == rowsMadeBy ? new List<View>(Children) : new List<View>();
            rowsMadeBy = adapter;
            var rows = new List<View>();
            int n = adapter == null ? 0 : Math.Min(adapter.Count, MaxRows);
            for (int i = 0; i < n; i++)
                rows.Add(adapter.GetView(i, i < old.Count ? old[i] : null, this));
            SetRows(rows);
        }

        internal void SetRows(List<View> rows)
        {
            foreach (var child in new List<View>(Children))
                if (!rows.Contains(child)) RemoveView(child);
            foreach (var row in rows)
            {
                if (row.Parent == this) RemoveViewSilently(row);
                else if (row.Parent is ViewGroup other) other.RemoveView(row);
                AddView(row);
            }
        }

        void RemoveViewSilently(View row)
        {
            // Re-ordering a row is not a removal the app should hear about.
            base.RemoveViewForReorder(row);
        }

        public bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null) return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        /// <summary>Host hook: a long press on a row; returns whether a listener took it.</summary>
        internal bool PerformItemLongClick(View view, int position, long id)
        {
            var handler = ItemLongClick;
            if (handler == null) return false;
            var e = new ItemLongClickEventArgs(true, this, view, position, id);
            handler(this, e);
            return e.Handled;
        }

        // Selection (used by spinners; list views keep it for SelectedItem).
        int selected = InvalidPosition;
        int notified = InvalidPosition;

        public int SelectedItemPosition => selected;

        public Java.Lang.Object SelectedItem
        {
            get
            {
                var adapter = RawAdapter;
                return adapter != null && selected >= 0 && selected < adapter.Count ? adapter.GetItem(selected) : null;
            }
        }

        public virtual void SetSelection(int position)
        {
            // An invalid position leaves the selection as it is, as on Android.
            if (position < 0) return;
            selected = ClampSelection(position);
            RequestLayout();
        }

        internal int ClampSelection(int position)
        {
            int count = Count;
            if (count == 0) return InvalidPosition;
            return position < 0 ? 0 : position >= count ? count - 1 : position;
        }

        internal void SetSelectedInt(int position, bool resetNotified)
        {
            selected = position;
            if (resetNotified) notified = InvalidPosition;
        }

        /// <summary>Raises ItemSelected when the selection differs from the one last reported.</summary>
        internal void CheckSelectionChanged(View selectedView)
        {
            if (selected == notified) return;
            notified = selected;
            if (selected >= 0)
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, selectedView, selected, RawAdapter.GetItemId(selected)));
        }

        internal bool HasItemSelectedListener => ItemSelected != null;

        internal void MarkSelectionNotified() { notified = selected; }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        IListAdapter adapter;

        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                Attach(value);
            }
        }

        internal override IAdapter RawAdapter => adapter;

        internal override void OnAdapterSet() { SetSelectedInt(InvalidPosition, true); }

        public void SmoothScrollToPosition(int position) { }

        public void InvalidateViews()
        {
            FillRowsLater();
        }

        internal void FillRowsLater()
        {
            var a = adapter;
            Attach(a);
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool ItemsCanFocus { get; set; }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        protected GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class AbsSpinner : AdapterView
    {
        ISpinnerAdapter adapter;

        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ISpinnerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                Attach(value);
            }
        }

        internal override IAdapter RawAdapter => adapter;

        // A new adapter selects its first item; the listener hears of it on the next layout.
        internal override void OnAdapterSet() { SetSelectedInt(Count > 0 ? 0 : InvalidPosition, true); }

        /// <summary>Selects at once; the listener still hears of it after the current work.</summary>
        public void SetSelection(int position, bool animate)
        {
            if (position < 0) return;
            SetSelectedInt(ClampSelection(position), false);
            if (!HasItemSelectedListener) MarkSelectionNotified();
            RequestLayout();
        }

        /// <summary>A spinner shows one row: the selected item's view.</summary>
        internal override void FillRows()
        {
            var rows = new List<View>();
            int pos = SelectedItemPosition;
            if (adapter != null && pos >= 0 && pos < adapter.Count)
                rows.Add(adapter.GetView(pos, ChildCount > 0 ? GetChildAt(0) : null, this));
            SetRows(rows);
        }

        int filledPosition = InvalidPosition;

        internal override void OnLayoutPass()
        {
            int pos = SelectedItemPosition;
            if (pos >= Count) SetSelectedInt(pos = ClampSelection(pos), false);
            if (TakeDataChanged() || pos != filledPosition)
            {
                filledPosition = pos;
                inLayout = true;
                try { FillRows(); } finally { inLayout = false; }
            }
            CheckSelectionChanged(ChildCount > 0 ? GetChildAt(0) : null);
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    }
}
