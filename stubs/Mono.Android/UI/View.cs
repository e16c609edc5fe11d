// Stands in for Android's Android.Views.View (Mono.Android API): a plain in-memory view that keeps
// its state and raises its events when the host acts on it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public interface IViewParent : IJavaObject, IDisposable
    {
        IViewParent Parent { get; }
    }

    public partial class View : Java.Lang.Object
    {
        static View focused;
        static readonly List<View> layoutPending = new List<View>();

        ViewStates visibility = ViewStates.Visible;
        bool enabled = true;
        bool layoutRequested;

        public View(Context context) { Context = context; RequestLayout(); }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; internal set; }
        public virtual int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingRight { get; private set; }
        public IBinder WindowToken => null;

        /// <summary>Host view: the background colour last set, if any.</summary>
        internal Color? BackgroundColor { get; private set; }

        public ViewStates Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                RequestLayout();
            }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 0;
        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 0;

        public float GetX() { return 0; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public bool PerformClick()
        {
            var handler = Click;
            if (handler == null) return false;
            handler(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Host hook: a long press; returns whether a listener took it.</summary>
        internal bool PerformLongClick()
        {
            var handler = LongClick;
            if (handler == null) return false;
            var e = new LongClickEventArgs(true);
            handler(this, e);
            return e.Handled;
        }

        /// <summary>Host hook: a key event delivered to this view; returns whether it was handled.</summary>
        internal bool DispatchKey(KeyEvent keyEvent)
        {
            var handler = KeyPress;
            if (handler == null) return false;
            var e = new KeyEventArgs(false, keyEvent.KeyCode, keyEvent);
            handler(this, e);
            return e.Handled;
        }

        internal bool HasClickListener => Click != null;
        internal bool HasLongClickListener => LongClick != null;

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        public View FindViewById(int id) { return id == -1 ? null : FindViewTraversal(id); }

        internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }

        // Focus: one focused view in the process (the screen the host shows).
        /// <summary>Host view: the view that has the focus, or null.</summary>
        internal static View FocusedView => focused;

        internal bool IsFocused => focused == this;

        public bool HasFocus
        {
            get
            {
                for (View v = focused; v != null; v = v.Parent as View)
                    if (v == this) return true;
                return false;
            }
        }

        public bool RequestFocus()
        {
            if (visibility != ViewStates.Visible) return false;
            var old = focused;
            if (old == this) return true;
            focused = this;
            old?.FocusChange?.Invoke(old, new FocusChangeEventArgs(false, false));
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false, true));
            return true;
        }

        public bool RequestFocusFromTouch() { return RequestFocus(); }

        public void ClearFocus()
        {
            if (focused != this) return;
            focused = null;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false, false));
        }

        public void SetBackgroundColor(Color color) { BackgroundColor = color; }
        public void SetBackgroundResource(int resid) { }
        public void SetBackgroundDrawable(Drawable d) { }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left; PaddingRight = right;
        }

        public void Invalidate() { }

        public void RequestLayout()
        {
            lock (layoutPending)
            {
                if (layoutRequested) return;
                layoutRequested = true;
                layoutPending.Add(this);
            }
        }

        /// <summary>Host hook: the layout pass, run on the UI thread when it goes idle. Raises
        /// LayoutChange on the views whose layout changed since the last pass, and lets views do
        /// what Android does on layout (a spinner reports its selection).</summary>
        internal static bool RunLayoutPass()
        {
            View[] views;
            lock (layoutPending)
            {
                views = layoutPending.ToArray();
                layoutPending.Clear();
                foreach (var v in views) v.layoutRequested = false;
            }
            foreach (var v in views)
                v.OnLayoutPass();
            // As on Android, a layout request goes up to the parents, and every shown view that is
            // laid out again hears of it (a view that is gone is not laid out).
            // A view met before has had its parents added already.
            var laidOut = new List<View>();
            var seen = new HashSet<View>();
            foreach (var v in views)
                for (View p = v; p != null && seen.Add(p); p = p.Parent as View)
                    laidOut.Add(p);
            foreach (var v in laidOut)
                if (v.IsShown)
                    v.LayoutChange?.Invoke(v, new LayoutChangeEventArgs(0, 0, v.Width, v.Height, 0, 0, v.Width, v.Height));
            return views.Length > 0;
        }

        internal virtual void OnLayoutPass() { }

        /// <summary>Whether this view and all its parents are visible.</summary>
        internal bool IsShown
        {
            get
            {
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.visibility != ViewStates.Visible) return false;
                return true;
            }
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
            public bool Handled { get; set; }
            public bool HasFocus { get; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left; Top = top; Right = right; Bottom = bottom;
                OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom;
            }
            public int Left { get; }
            public int Top { get; }
            public int Right { get; }
            public int Bottom { get; }
            public int OldLeft { get; }
            public int OldTop { get; }
            public int OldRight { get; }
            public int OldBottom { get; }
        }
    }
}
