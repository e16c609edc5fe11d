// Stand-in for Android's Android.App.Activity (Mono.Android API): the lifecycle and navigation are
// driven in memory by ActivityThread on the UI thread; the content view is built by the "ui" part
// (LayoutInflater) from the app's layout XML.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextWrapper
    {
        ActionBar actionBar;
        Window window;
        View contentView;
        string title;
        readonly Dictionary<int, Dialog> managedDialogs = new Dictionary<int, Dialog>();
        readonly HashSet<WindowFeatures> windowFeatures = new HashSet<WindowFeatures>();
        bool backTracking;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // ---- state kept for ActivityThread and the host
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Resumed;
        internal bool Destroyed;
        internal bool Stopped;
        internal Bundle SavedState;

        /// <summary>Host view: the root of the content view, or null before SetContentView.</summary>
        public View ContentView => contentView;

        /// <summary>Host view: whether RequestWindowFeature asked for the feature.</summary>
        public bool HasWindowFeature(WindowFeatures feature) { return windowFeatures.Contains(feature); }

        public Intent Intent { get; set; }

        public Application Application => ActivityThread.Application;

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed => Destroyed;

        public string Title
        {
            get { return title ?? ActivityThread.LabelOf(GetType()); }
            set { title = value; }
        }

        public void SetTitle(int titleId) { Title = Resources.GetString(titleId); }

        public ActionBar ActionBar
        {
            get
            {
                if (windowFeatures.Contains(WindowFeatures.NoTitle)) return null;
                return actionBar ?? (actionBar = new ActionBar(this));
            }
        }

        public Window Window => window ?? (window = new Window(this));

        public IWindowManager WindowManager => Android.Views.WindowManager.Instance;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public MenuInflater MenuInflater => new MenuInflater(this);

        public View CurrentFocus
        {
            get
            {
                var f = View.FocusedView;
                for (View v = f; v != null; v = v.Parent as View)
                    if (v == contentView) return f;
                return null;
            }
        }

        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            windowFeatures.Add(featureId);
            // Always records the feature and returns true; Android returns whether the window
            // supports the feature and throws AndroidRuntimeException when it is called after
            // content was added.
            return true;
        }

        // ---- content
        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            // Only keeps the view as the root for FindViewById and ContentView; Android also
            // installs it in the window and calls OnContentChanged.
            contentView = view;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public View FindViewById(int id)
        {
            return contentView?.FindViewById(id);
        }

        public void RunOnUiThread(Action action)
        {
            Looper.RunOnUiThread(action);
        }

        // ---- lifecycle (called by ActivityThread)
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        /// <summary>
        /// Does not check that an override called base.OnCreate, nor do the other Perform calls
        /// check their callbacks; Android throws SuperNotCalledException when the base method was
        /// not called.
        /// </summary>
        internal void PerformCreate(Bundle state) { OnCreate(state); }
        internal void PerformStart() { Stopped = false; OnStart(); }
        internal void PerformRestart() { OnRestart(); }
        internal void PerformResume() { OnResume(); Resumed = true; DispatchResume(); }
        internal void PerformPause() { DispatchPause(); Resumed = false; OnPause(); }
        internal void PerformStop() { Stopped = true; OnStop(); }
        internal void PerformDestroy() { Destroyed = true; DispatchDestroy(); OnDestroy(); }

        // Hooks for FragmentActivity: its fragments follow the activity's lifecycle.
        internal virtual void DispatchResume() { }
        internal virtual void DispatchPause() { }
        internal virtual void DispatchDestroy() { }
        internal void PerformNewIntent(Intent intent) { OnNewIntent(intent); }
        internal void PerformSaveInstanceState(Bundle outState) { OnSaveInstanceState(outState); }
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }

        // ---- menus and keys
        public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
        public virtual bool OnPrepareOptionsMenu(IMenu menu) { return true; }
        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }

        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item)
        {
            return OnOptionsItemSelected(item);
        }

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                backTracking = true;
                return true;
            }
            return false;
        }

        /// <summary>Host seam: the Back key, as Android delivers it (OnKeyDown, then OnBackPressed
        /// when the default OnKeyDown tracked the key).</summary>
        public void DispatchBackKey()
        {
            backTracking = false;
            OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
            if (backTracking && !IsFinishing)
            {
                backTracking = false;
                OnBackPressed();
            }
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        // ---- navigation
        public override void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(this, intent, -1);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            ActivityThread.StartActivity(this, intent, requestCode);
        }

        public void SetResult([GeneratedEnum] Result resultCode)
        {
            SetResult(resultCode, null);
        }

        public void SetResult([GeneratedEnum] Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        // ---- managed dialogs
        protected virtual Dialog OnCreateDialog(int id) { return null; }

        public void ShowDialog(int id)
        {
            Dialog dialog;
            if (!managedDialogs.TryGetValue(id, out dialog))
            {
                dialog = OnCreateDialog(id);
                if (dialog == null) throw new ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                managedDialogs[id] = dialog;
            }
            // Shows the cached dialog again with no OnPrepareDialog step, which Android calls
            // before every show of a managed dialog.
            dialog.Show();
        }

        // ---- permissions: the host grants every permission
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Permission[permissions.Length];
            for (int i = 0; i < results.Length; i++)
                results[i] = PackageManager.CheckPermission(permissions[i], PackageName);
            ActivityThread.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
    }
}
