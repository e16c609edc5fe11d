// Stand-in for Android's Android.Content.BroadcastReceiver and IntentFilter (Mono.Android API):
// receivers registered through Context.RegisterReceiver get matching broadcasts on the UI thread.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        sealed class Registration
        {
            public Context Context;
            public BroadcastReceiver Receiver;
            public IntentFilter Filter;
        }

        static readonly List<Registration> registrations = new List<Registration>();

        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);

        internal static void Register(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (registrations)
                registrations.Add(new Registration { Context = context, Receiver = receiver, Filter = filter });
        }

        internal static void Unregister(BroadcastReceiver receiver)
        {
            lock (registrations)
            {
                if (registrations.RemoveAll(r => r.Receiver == receiver) == 0)
                    throw new ArgumentException("Receiver not registered: " + receiver);
            }
        }

        internal static void UnregisterAll(Context context)
        {
            lock (registrations)
                registrations.RemoveAll(r => r.Context == context);
        }

        /// <summary>Delivers the broadcast to each receiver whose filter has its action, on the UI thread.
        /// Returns how many receivers it went to.</summary>
        internal static int Send(Intent intent)
        {
            List<Registration> targets;
            lock (registrations)
                targets = registrations.FindAll(r => r.Filter != null && r.Filter.HasAction(intent.Action));
            foreach (var r in targets)
            {
                var reg = r;
                Android.App.ActivityThread.Post(() => reg.Receiver.OnReceive(reg.Context, new Intent(intent)));
            }
            return targets.Count;
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { actions.Add(action); }

        public void AddAction(string action) { actions.Add(action); }
        public bool HasAction(string action) { return action != null && actions.Contains(action); }
    }
}
