// Stand-in for Android's Android.App.Dialog, AlertDialog (+Builder), ProgressDialog and
// DatePickerDialog (Mono.Android API). A shown dialog is listed in ActivityThread.Dialogs, where the
// host reads its title, message, buttons and views and acts on them (PerformButton, back key).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        Window window;
        View contentView;
        bool created;
        bool cancelable = true;

        public Dialog(Context context) { Context = context; }
        public Dialog(Context context, int themeResId) { Context = context; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public Window Window => window ?? (window = new Window(Context));

        public bool IsShowing { get; private set; }

        /// <summary>Host view: the title set, or null.</summary>
        public string Title { get; private set; }

        /// <summary>Host view: the content view (SetContentView; for an AlertDialog its SetView view).</summary>
        public View ContentView => contentView;

        /// <summary>Host view: whether Back cancels the dialog.</summary>
        public bool Cancelable => cancelable;

        public event EventHandler<DialogKeyEventArgs> KeyPress;
        public event EventHandler CancelEvent;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }

        public virtual void SetTitle(string title) { Title = title; }
        public void SetTitle(int titleId) { SetTitle(Context.Resources.GetString(titleId)); }

        public void SetContentView(int layoutResID)
        {
            contentView = LayoutInflater.From(Context).Inflate(layoutResID, null);
        }

        public void SetContentView(View view) { contentView = view; }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        public virtual View FindViewById(int id) { return contentView?.FindViewById(id); }

        public void SetCancelable(bool flag) { cancelable = flag; }
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public virtual void Show()
        {
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            if (IsShowing) return;
            IsShowing = true;
            ActivityThread.DialogShown(this);
            OnStart();
        }

        public virtual void Hide()
        {
            IsShowing = false;
            ActivityThread.DialogGone(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                ActivityThread.DialogGone(this);
                return;
            }
            IsShowing = false;
            ActivityThread.DialogGone(this);
            OnStop();
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (cancelable) Cancel();
        }

        /// <summary>Host seam: the Back key as Android gives it to a dialog: the key listener gets
        /// the down and the up event; if it took neither, OnBackPressed runs.</summary>
        public void DispatchBackKey()
        {
            foreach (var action in new[] { KeyEventActions.Down, KeyEventActions.Up })
            {
                var handler = KeyPress;
                if (handler == null) break;
                var e = new DialogKeyEventArgs(false, Keycode.Back, new KeyEvent(action, Keycode.Back));
                handler(this, e);
                if (e.Handled) return;
            }
            if (IsShowing) OnBackPressed();
        }
    }

    /// <summary>Which button of an AlertDialog (Android's DialogInterface.BUTTON_* values).</summary>
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }

    public class AlertDialog : Dialog
    {
        public const int ThemeTraditional = 1;

        readonly Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons =
            new Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        /// <summary>Host view: the message set, or null.</summary>
        public string Message { get; private set; }

        /// <summary>Host view: the custom title view, or null.</summary>
        public View CustomTitleView { get; private set; }

        /// <summary>Host view: the icon resource id, or 0.</summary>
        public int IconId { get; private set; }

        public virtual void SetMessage(string message) { Message = message; }

        internal void SetCustomTitle(View view) { CustomTitleView = view; }
        internal void SetIcon(int iconId) { IconId = iconId; }

        internal void SetButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[which] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
        }

        /// <summary>Host view: the text of the button, or null if the dialog has none.</summary>
        public string GetButtonText(DialogButtonType which)
        {
            return buttons.TryGetValue(which, out var b) ? b.Key : null;
        }

        /// <summary>Host seam: a tap on the button: its handler runs, then the dialog is dismissed.
        /// Returns false if the dialog has no such button.</summary>
        public bool PerformButton(DialogButtonType which)
        {
            if (!buttons.TryGetValue(which, out var b)) return false;
            b.Value?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
            return true;
        }

        public override View FindViewById(int id)
        {
            return base.FindViewById(id) ?? CustomTitleView?.FindViewById(id);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly int theme;
            string title, message;
            View view, customTitle;
            int icon;
            bool cancelable = true;
            readonly List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>> buttons =
                new List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>>();

            public Builder(Context context) { this.context = context; }
            public Builder(Context context, int themeResId) { this.context = context; theme = themeResId; }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetView(View view) { this.view = view; return this; }
            public Builder SetCustomTitle(View customTitleView) { customTitle = customTitleView; return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public Builder SetIcon(int iconId) { icon = iconId; return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { return Button(DialogButtonType.Positive, text, handler); }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { return Button(DialogButtonType.Negative, text, handler); }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { return Button(DialogButtonType.Neutral, text, handler); }

            Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.RemoveAll(b => b.Item1 == which);
                buttons.Add(Tuple.Create(which, text, handler));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context, theme);
                if (title != null) dialog.SetTitle(title);
                if (message != null) dialog.SetMessage(message);
                if (view != null) dialog.SetContentView(view);
                dialog.SetCustomTitle(customTitle);
                dialog.SetIcon(icon);
                dialog.SetCancelable(cancelable);
                foreach (var b in buttons)
                    dialog.SetButton(b.Item1, b.Item2, b.Item3);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public ProgressDialog(Context context, int theme) : base(context, theme) { }

        /// <summary>Host view: an indeterminate (spinning) progress.</summary>
        public bool Indeterminate { get; set; }

        public static ProgressDialog Show(Context context, string title, string message)
        {
            return Show(context, title, message, false);
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.Indeterminate = indeterminate;
            dialog.SetCancelable(false);
            dialog.Show();
            return dialog;
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> dateSet;
        readonly IOnDateSetListener listener;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : base(context)
        {
            dateSet = callBack;
            Init(year, monthOfYear, dayOfMonth);
        }

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth)
            : base(context)
        {
            this.listener = listener;
            Init(year, month, dayOfMonth);
        }

        void Init(int year, int month, int day)
        {
            UpdateDate(year, month, day);
            SetButton(DialogButtonType.Positive, "OK", (s, e) => OnDateSet());
            SetButton(DialogButtonType.Negative, "Cancel", null);
        }

        /// <summary>Host view: the date shown (month counted from 0, as in Android).</summary>
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }

        /// <summary>Sets the date the picker shows (month counted from 0).</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }

        void OnDateSet()
        {
            dateSet?.Invoke(this, new DateSetEventArgs(null, Year, Month, DayOfMonth));
            listener?.OnDateSet(null, Year, Month, DayOfMonth);
        }

        public interface IOnDateSetListener : IJavaObject, IDisposable
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                View = view;
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public DatePicker View { get; }
            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
