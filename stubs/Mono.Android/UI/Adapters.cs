// Stands in for Android's adapters (Android.Widget.IAdapter, IListAdapter, ISpinnerAdapter,
// BaseAdapter, ArrayAdapter, ArrayAdapter<T> of Mono.Android): they hold items and make row views,
// and tell the views they are attached to when their data changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject, IDisposable
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The adapter views showing this adapter: told when the data changed.</summary>
        internal event Action DataChanged;

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) { return GetView(position, convertView, parent); }

        public virtual void NotifyDataSetChanged() { DataChanged?.Invoke(); }
        /// <summary>
        /// In this stub, invalidation raises the same DataChanged as a change, so attached views
        /// simply ask for their rows again. Android's BaseAdapter instead sends its observers
        /// onInvalidated, which is a separate call from onChanged.
        /// </summary>
        public virtual void NotifyDataSetInvalidated() { DataChanged?.Invoke(); }
    }

    public class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items = new List<object>();
        readonly int resource;
        int dropDownResource;

        public ArrayAdapter(Context context, int textViewResourceId, IList objects)
        {
            Context = context;
            resource = dropDownResource = textViewResourceId;
            if (objects != null)
                foreach (var o in objects) Items.Add(o);
        }

        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public override int Count => Items.Count;

        public override Java.Lang.Object GetItem(int position) { return Box(Items[position]); }

        public override long GetItemId(int position) { return position; }

        public int GetPosition(Java.Lang.Object item)
        {
            for (int i = 0; i < Items.Count; i++)
                if (Equals(Box(Items[i]), item)) return i;
            return -1;
        }

        public void SetDropDownViewResource(int resource) { dropDownResource = resource; }

        public void Clear()
        {
            Items.Clear();
            NotifyDataSetChanged();
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
        {
            return new ArrayAdapter(context, textViewResId, ResourceFiles.GetStringArray(textArrayResId));
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return MakeRow(position, convertView, parent, resource);
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return MakeRow(position, convertView, parent, dropDownResource);
        }

        View MakeRow(int position, View convertView, ViewGroup parent, int layout)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(layout, parent, false);
            // When the inflated view is not itself a TextView, this stub looks for a child with
            // Android's text1 id. Android's ArrayAdapter, when built without a field id, casts the
            // whole view to TextView and throws IllegalStateException if that cast fails.
            var text = view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
            if (text == null)
                throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
            text.Text = GetItem(position)?.ToString();
            return view;
        }

        /// <summary>An item as Java sees it: Java objects as they are, .NET values wrapped so that
        /// ToString and Equals give the value's.</summary>
        internal static Java.Lang.Object Box(object item)
        {
            switch (item)
            {
                case null: return null;
                case Java.Lang.Object o: return o;
                case string s: return s;
                case int i: return i;
                default: return new BoxedItem(item);
            }
        }

        internal static object Unbox(Java.Lang.Object item)
        {
            switch (item)
            {
                case BoxedItem b: return b.Value;
                case Java.Lang.String s: return s.ToString();
                case Java.Lang.Integer i: return i.IntValue();
                default: return item;
            }
        }

        sealed class BoxedItem : Java.Lang.Object
        {
            internal readonly object Value;
            public BoxedItem(object value) { Value = value; }
            public override string ToString() { return Value.ToString(); }
            public override bool Equals(object obj) { return obj is BoxedItem b && Equals(b.Value, Value); }
            public override int GetHashCode() { return Value.GetHashCode(); }
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects?.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects) { }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new T GetItem(int position) { return (T)Items[position]; }

        public int GetPosition(T item) { return Items.IndexOf(item); }

        public void AddAll(ICollection<T> collection)
        {
            foreach (var item in collection) Items.Add(item);
            NotifyDataSetChanged();
        }

        public void AddAll(params T[] items)
        {
            foreach (var item in items) Items.Add(item);
            NotifyDataSetChanged();
        }

    }
}
