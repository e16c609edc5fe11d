// Part of the Android handheld stand-in: tells the host whether the app still has work running off
// the UI thread (HTTP requests in flight, thread-pool threads busy), so that a command can wait for
// it before the screen is printed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    internal static class Background
    {
        static int httpInFlight;
        static int baseline = int.MaxValue;
        static readonly object sync = new object();
        static bool started;

        /// <summary>Starts watching HTTP requests (the HttpClient diagnostic events).</summary>
        internal static void Start()
        {
            lock (sync)
            {
                if (started) return;
                started = true;
            }
            DiagnosticListener.AllListeners.Subscribe(new ListenerObserver());
            Note();
        }

        static int BusyThreads()
        {
            ThreadPool.GetMaxThreads(out var maxWorkers, out _);
            ThreadPool.GetAvailableThreads(out var freeWorkers, out _);
            return maxWorkers - freeWorkers;
        }

        /// <summary>Notes the busy thread-pool threads of the host itself (the caller's thread).</summary>
        internal static void Note()
        {
            lock (sync) baseline = Math.Min(baseline, BusyThreads());
        }

        /// <summary>Whether work of the app is still running in the background.</summary>
        internal static bool Busy
        {
            get
            {
                if (Volatile.Read(ref httpInFlight) > 0) return true;
                if (ThreadPool.PendingWorkItemCount > 0) return true;
                lock (sync) return BusyThreads() > baseline;
            }
        }

        /// <summary>What keeps the app busy, for the host's message.</summary>
        internal static string Reason
        {
            get
            {
                if (Volatile.Read(ref httpInFlight) > 0) return httpInFlight + " HTTP request(s)";
                if (ThreadPool.PendingWorkItemCount > 0) return ThreadPool.PendingWorkItemCount + " queued background work item(s)";
                lock (sync) return (BusyThreads() - baseline) + " background thread(s)";
            }
        }

        sealed class ListenerObserver : IObserver<DiagnosticListener>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(new HttpObserver(), (name, a, b) => name.StartsWith("System.Net.Http.HttpRequestOut"));
            }
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        sealed class HttpObserver : IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref httpInFlight);
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") Interlocked.Decrement(ref httpInFlight);
            }
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }
}
