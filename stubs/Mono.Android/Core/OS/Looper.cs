// Stand-in for Android's Android.OS.Looper and Handler (Mono.Android API): the UI thread of the
// host is a single-threaded dispatcher. The host makes its own thread the UI thread
// (Looper.PrepareMainLooper) and pumps the queue (RunUntilIdle); async continuations of the app
// come back to that thread through a SynchronizationContext installed on it.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        static Looper mainLooper;
        static readonly object sync = new object();

        readonly Queue<Action> queue = new Queue<Action>();
        readonly Thread thread;
        int running;
        int pendingOperations;
        readonly UiSynchronizationContext context;

        Looper(Thread thread)
        {
            this.thread = thread;
            context = new UiSynchronizationContext(this);
        }

        /// <summary>The looper of the UI thread, or null until the host prepared it.</summary>
        public static Looper MainLooper => mainLooper;

        public static Looper MyLooper()
        {
            var main = mainLooper;
            return main != null && main.thread == Thread.CurrentThread ? main : null;
        }

        public Thread Thread => thread;

        public bool IsCurrentThread => thread == Thread.CurrentThread;

        /// <summary>Host seam: makes the calling thread the UI thread and installs the app's
        /// SynchronizationContext on it. Calling it again from the same thread keeps the looper.</summary>
        public static Looper PrepareMainLooper()
        {
            lock (sync)
            {
                if (mainLooper == null || mainLooper.thread != Thread.CurrentThread)
                    mainLooper = new Looper(Thread.CurrentThread);
                SynchronizationContext.SetSynchronizationContext(mainLooper.context);
                return mainLooper;
            }
        }

        /// <summary>Runs the action on the UI thread: inline when called on it (or when no UI
        /// thread was prepared), else queued for the host's pump.</summary>
        internal static void RunOnUiThread(Action action)
        {
            var main = mainLooper;
            if (main == null || main.IsCurrentThread)
                action();
            else
                main.Post(action);
        }

        /// <summary>Queues the action for the UI thread.</summary>
        public void Post(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Number of queued actions plus async void operations still running on the UI thread.</summary>
        public int Pending
        {
            get { lock (queue) return queue.Count + Volatile.Read(ref pendingOperations); }
        }

        /// <summary>Host seam: runs one queued action, waiting up to timeoutMs for one. Returns false
        /// when none came. Must be called on the UI thread.</summary>
        public bool RunOne(int timeoutMs)
        {
            Action next;
            lock (queue)
            {
                if (queue.Count == 0 && timeoutMs > 0)
                    Monitor.Wait(queue, timeoutMs);
                if (queue.Count == 0)
                    return false;
                next = queue.Dequeue();
            }
            var saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            running++;
            try { next(); }
            finally
            {
                running--;
                SynchronizationContext.SetSynchronizationContext(saved);
            }
            return true;
        }

        /// <summary>Host seam: pumps the queue on the UI thread until it is empty, no async void
        /// method of the app is waiting for its continuation and nothing came for quietMs; gives up
        /// after timeoutMs. Returns true when idle was reached.</summary>
        public bool RunUntilIdle(int timeoutMs = 30000, int quietMs = 50)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < deadline)
            {
                if (RunOne(0))
                    continue;
                if (Volatile.Read(ref pendingOperations) > 0)
                {
                    RunOne(20);
                    continue;
                }
                if (!RunOne(quietMs))
                    return true;
            }
            return false;
        }

        internal void OperationStarted() { Interlocked.Increment(ref pendingOperations); }
        internal void OperationCompleted() { Interlocked.Decrement(ref pendingOperations); Post(() => { }); }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            readonly Looper looper;
            public UiSynchronizationContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) { looper.Post(() => d(state)); }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (looper.IsCurrentThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    Exception error = null;
                    looper.Post(() => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } });
                    done.Wait();
                    if (error != null) throw error;
                }
            }

            public override void OperationStarted() { looper.OperationStarted(); }
            public override void OperationCompleted() { looper.OperationCompleted(); }
            public override SynchronizationContext CreateCopy() { return this; }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper) { this.looper = looper; }

        public bool Post(Action action)
        {
            if (looper == null)
                action();
            else
                looper.Post(action);
            return true;
        }
    }
}
