// Stand-in for the part of Android's system that runs an app (ActivityThread / activity manager):
// the host seam of this stand-in. It creates the [Application] class, starts activities, keeps the
// back stack, delivers results and keeps the list of open dialogs, all on the UI thread
// (Android.OS.Looper). Settings of the host: ANDROID_DATA_DIR (data folder, default
// <temp>/android-host; the app's Personal folder lies in <data folder>/data/<package>/files), ANDROID_PACKAGE
// (package name, default the app assembly's name, lower case).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public static class ActivityThread
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static Assembly appAssembly;
        static string dataDirectory;
        static string packageName;

        /// <summary>The app's assembly (set by CreateApplication).</summary>
        public static Assembly AppAssembly => appAssembly;

        /// <summary>The running Application object.</summary>
        public static Application Application { get; private set; }

        /// <summary>The host's data folder (ANDROID_DATA_DIR, default &lt;temp&gt;/android-host).</summary>
        public static string DataDirectory
        {
            get
            {
                if (dataDirectory == null)
                {
                    var env = System.Environment.GetEnvironmentVariable("ANDROID_DATA_DIR");
                    dataDirectory = string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "android-host") : env;
                }
                return dataDirectory;
            }
            set { dataDirectory = value; SharedPreferencesFile.Reset(); }
        }

        /// <summary>The app's private folder: &lt;data folder&gt;/data/&lt;package&gt;.</summary>
        public static string AppDataDirectory => Path.Combine(DataDirectory, "data", PackageName);

        public static string PackageName
        {
            get
            {
                if (packageName == null)
                {
                    var env = System.Environment.GetEnvironmentVariable("ANDROID_PACKAGE");
                    packageName = !string.IsNullOrEmpty(env) ? env
                        : appAssembly != null ? appAssembly.GetName().Name.ToLowerInvariant() : "app";
                }
                return packageName;
            }
            set { packageName = value; }
        }

        /// <summary>The activities from bottom to top (finished ones are removed).</summary>
        public static IReadOnlyList<Activity> Activities => stack.ToArray();

        /// <summary>The activity in front, or null when none is running.</summary>
        public static Activity Current => stack.Count == 0 ? null : stack[stack.Count - 1];

        /// <summary>The dialogs showing on the screen, in the order they were shown: those of the
        /// activity in front (a dialog of an activity below is hidden with it) and those made with a
        /// context that is no activity.</summary>
        public static IReadOnlyList<Dialog> Dialogs
        {
            get
            {
                lock (dialogs)
                {
                    var current = Current;
                    return dialogs.Where(d => !(d.Context is Activity a) || a == current).ToArray();
                }
            }
        }

        /// <summary>The dialog in front, or null.</summary>
        public static Dialog CurrentDialog => Dialogs.LastOrDefault();

        // ---- start of the app

        /// <summary>Creates the app's [Application] class (ctor(IntPtr, JniHandleOwnership) or
        /// parameterless; a plain Application if the app has none) and calls its OnCreate.</summary>
        public static Application CreateApplication(Assembly app)
        {
            appAssembly = app;
            Type type = app.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttribute<ApplicationAttribute>() != null);
            Application application;
            if (type == null)
                application = new Application();
            else
            {
                var ctor = type.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
                application = ctor != null
                    ? (Application)ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                    : (Application)Activator.CreateInstance(type);
            }
            Application = application;
            Application.Context = application;
            // On Android the Personal folder (Environment.SpecialFolder.Personal) is the app's files folder:
            // HOME is set to it (.NET gives HOME/Documents).
            System.Environment.SetEnvironmentVariable("HOME", Directory.CreateDirectory(Path.Combine(AppDataDirectory, "files")).FullName);
            // .NET on Linux gives Personal as $HOME/Documents, and "" (the working folder) while that folder is missing.
            Directory.CreateDirectory(Path.Combine(AppDataDirectory, "files", "Documents"));
            application.OnCreate();
            return application;
        }

        /// <summary>The activity marked [Activity(MainLauncher = true)].</summary>
        public static Type MainLauncher
        {
            get
            {
                return ActivityTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                    ?? throw new InvalidOperationException("no [Activity(MainLauncher = true)] in " + appAssembly);
            }
        }

        /// <summary>The app's activity types.</summary>
        public static IEnumerable<Type> ActivityTypes
        {
            get
            {
                if (appAssembly == null) return Enumerable.Empty<Type>();
                return appAssembly.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract);
            }
        }

        /// <summary>Finds an activity type by full name or simple name, ignoring case.</summary>
        public static Type FindActivityType(string name)
        {
            var types = ActivityTypes.ToList();
            return types.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? types.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Starts the MainLauncher activity with an ACTION_MAIN intent.</summary>
        public static Activity LaunchMain()
        {
            var intent = new Intent(Intent.ActionMain);
            return Launch(MainLauncher, intent);
        }

        /// <summary>Starts the activity as `am start` does (extras given as strings), now, on the
        /// calling (UI) thread. Returns the new activity.</summary>
        public static Activity Launch(Type activityType, Intent intent = null)
        {
            intent = intent ?? new Intent();
            if (intent.ComponentType == null)
                intent = new Intent(intent) { ComponentType = activityType };
            return StartNow(Application, intent, -1);
        }

        /// <summary>Host seam: the Back key. A dialog in front gets it first; else the activity.</summary>
        public static void Back()
        {
            var dialog = CurrentDialog;
            if (dialog != null)
            {
                dialog.DispatchBackKey();
                return;
            }
            Current?.DispatchBackKey();
        }

        /// <summary>Host seam: sends a broadcast to the registered receivers.</summary>
        public static int SendBroadcast(Intent intent)
        {
            return BroadcastReceiver.Send(intent);
        }

        /// <summary>Finishes and forgets every activity and dialog (for tests).</summary>
        public static void Reset()
        {
            foreach (var a in stack.ToArray())
            {
                try { if (a.Resumed) a.PerformPause(); if (!a.Stopped) a.PerformStop(); a.PerformDestroy(); } catch { }
                BroadcastReceiver.UnregisterAll(a);
            }
            stack.Clear();
            dialogs.Clear();
            externalRequests.Clear();
            TakeExternalStarts();
        }

        // ---- used by the stand-in

        internal static string LabelOf(Type activityType)
        {
            return activityType.GetCustomAttribute<ActivityAttribute>()?.Label ?? activityType.Name;
        }

        internal static void Post(Action action)
        {
            var main = Looper.MainLooper;
            if (main == null) action();
            else main.Post(action);
        }

        /// <summary>StartActivity/StartActivityForResult: like Android, the new activity starts
        /// after the caller's current UI work (posted to the UI thread).</summary>
        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            var type = Resolve(intent);
            if (type == null && requestCode >= 0 && from is Activity caller && intent.Action != null && ExternalActions.Contains(intent.Action))
            {
                // An activity of another app on the device (ExternalActions), started for a result:
                // the caller pauses until the host answers (AnswerExternal).
                var request = new ExternalRequest(caller, new Intent(intent), requestCode);
                Post(() => { if (caller.Resumed) caller.PerformPause(); externalRequests.Add(request); });
                return;
            }
            if (type == null && requestCode < 0 && intent.Action != null && ExternalActions.Contains(intent.Action))
            {
                // An activity of another app started without a result (e.g. the package installer
                // for ACTION_VIEW of an .apk): the host shows the intent (TakeExternalStarts).
                lock (externalStarts) externalStarts.Add(new Intent(intent));
                return;
            }
            if (type == null)
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            Post(() => StartNow(from, intent, requestCode));
        }

        // ---- activities of other apps on the device (ui host seam)

        static readonly List<ExternalRequest> externalRequests = new List<ExternalRequest>();

        /// <summary>Host setting: intent actions that another app on the device handles for a result.</summary>
        public static readonly HashSet<string> ExternalActions = new HashSet<string>();

        static readonly List<Intent> externalStarts = new List<Intent>();

        /// <summary>Host view: the intents handed to other apps without a result since the last call, oldest first.</summary>
        public static IReadOnlyList<Intent> TakeExternalStarts()
        {
            lock (externalStarts)
            {
                var taken = externalStarts.ToArray();
                externalStarts.Clear();
                return taken;
            }
        }

        /// <summary>Host view: the requests to other apps waiting for an answer, oldest first.</summary>
        public static IReadOnlyList<ExternalRequest> ExternalRequests => externalRequests.ToArray();

        /// <summary>Host seam: the other app finishes with a result; the caller gets OnActivityResult
        /// and, if in front, resumes.</summary>
        public static void AnswerExternal(ExternalRequest request, Result resultCode, Intent data)
        {
            if (!externalRequests.Remove(request)) return;
            var caller = request.Caller;
            Post(() =>
            {
                if (!stack.Contains(caller)) return;
                caller.PerformActivityResult(request.RequestCode, resultCode, data);
                if (caller == Current && !caller.Resumed && !caller.IsFinishing) caller.PerformResume();
            });
        }

        public sealed class ExternalRequest
        {
            internal ExternalRequest(Activity caller, Intent intent, int requestCode) { Caller = caller; Intent = intent; RequestCode = requestCode; }
            public Activity Caller { get; }
            public Intent Intent { get; }
            public int RequestCode { get; }
        }

        static Type Resolve(Intent intent)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            if (intent.ComponentType != null) return intent.ComponentType;
            if (intent.ClassName != null) return FindActivityType(intent.ClassName);
            return null;
        }

        static Activity StartNow(Context from, Intent intent, int requestCode)
        {
            var type = Resolve(intent);
            var caller = from as Activity;
            var top = Current;

            // ClearTop: finish everything above an instance of the same type, and give it the intent.
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                int index = stack.FindLastIndex(a => a.GetType() == type);
                if (index >= 0)
                {
                    foreach (var above in stack.Skip(index + 1).Reverse().ToList())
                        Destroy(above, above == top);
                    var existing = stack[index];
                    existing.Intent = intent;
                    existing.PerformNewIntent(intent);
                    if (!existing.Resumed) { existing.PerformRestart(); existing.PerformStart(); existing.PerformResume(); }
                    return existing;
                }
            }

            // SingleTop: the activity in front gets the intent instead of a new instance.
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            bool singleTop = (intent.Flags & ActivityFlags.SingleTop) != 0 || (attr != null && attr.LaunchMode == Android.Content.PM.LaunchMode.SingleTop);
            if (singleTop && top != null && top.GetType() == type && !top.IsFinishing)
            {
                if (top.Resumed) top.PerformPause();
                top.Intent = intent;
                top.PerformNewIntent(intent);
                top.PerformResume();
                return top;
            }

            if (top != null && top.Resumed)
                top.PerformPause();

            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            if (requestCode >= 0 && caller != null)
            {
                activity.ResultTo = caller;
                activity.RequestCode = requestCode;
            }
            stack.Add(activity);
            try
            {
                activity.PerformCreate(null);
                if (!activity.IsFinishing)
                {
                    activity.PerformStart();
                    activity.PerformResume();
                }
            }
            finally
            {
                if (top != null && stack.Contains(top) && top != Current && !top.Destroyed)
                {
                    top.PerformStop();
                    top.SavedState = new Bundle();
                    top.PerformSaveInstanceState(top.SavedState);
                }
            }
            return activity;
        }

        /// <summary>Finish: posted, like Android; the activity below comes back and gets the result.</summary>
        internal static void Finish(Activity activity)
        {
            Post(() => FinishNow(activity));
        }

        static void FinishNow(Activity activity)
        {
            if (!stack.Contains(activity)) return;
            bool wasTop = activity == Current;
            if (activity.Resumed) activity.PerformPause();
            stack.Remove(activity);

            var caller = activity.ResultTo;
            if (caller != null && stack.Contains(caller))
                caller.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);

            if (wasTop)
            {
                var next = Current;
                if (next != null && !next.Resumed && !next.IsFinishing)
                {
                    next.PerformRestart();
                    next.PerformStart();
                    next.PerformResume();
                }
            }
            Destroy(activity, false);
        }

        static void Destroy(Activity activity, bool pause)
        {
            if (pause && activity.Resumed) activity.PerformPause();
            stack.Remove(activity);
            if (!activity.Destroyed)
            {
                if (!activity.Stopped) activity.PerformStop();
                activity.PerformDestroy();
            }
            // Windows of a destroyed activity go away with it (Android logs them as leaked).
            lock (dialogs)
                dialogs.RemoveAll(d => d.Context == activity);
            BroadcastReceiver.UnregisterAll(activity);
        }

        internal static void DialogShown(Dialog dialog)
        {
            lock (dialogs)
            {
                dialogs.Remove(dialog);
                dialogs.Add(dialog);
            }
        }

        internal static void DialogGone(Dialog dialog)
        {
            lock (dialogs)
                dialogs.Remove(dialog);
        }
    }
}
