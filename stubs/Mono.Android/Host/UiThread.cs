// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the main thread's message queue. Callbacks posted to Application.SynchronizationContext (and await
// continuations of code the host runs) wait in a queue until the host pumps it (AndroidHost.Idle), on the
// thread that calls the host, as Robolectric's paused looper does. It also counts running async void
// methods, so Idle can wait until the app's handlers have finished.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.App
{
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        readonly object gate = new object();
        readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
        int operations;

        /// <summary>async void methods started under this context and not yet finished.</summary>
        public int PendingOperations => Volatile.Read(ref operations);

        public int QueueLength { get { lock (gate) return queue.Count; } }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
            {
                queue.Enqueue((d, state));
                Monitor.PulseAll(gate);
            }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Current == this) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Exception error = null;
            Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
            done.Wait();
            if (error != null) throw error;
        }

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
            lock (gate) Monitor.PulseAll(gate);
        }

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs queued callbacks until the queue is empty; errors go to AndroidHost.Errors.</summary>
        public void Drain()
        {
            while (true)
            {
                (SendOrPostCallback callback, object state) item;
                lock (gate)
                {
                    if (queue.Count == 0) return;
                    item = queue.Dequeue();
                }
                var previous = Current;
                SetSynchronizationContext(this);
                try { item.callback(item.state); }
                catch (Exception e) { AndroidHost.RecordError(e); }
                finally { SetSynchronizationContext(previous); }
            }
        }

        /// <summary>Pumps until nothing is queued and no async void method is running, or the time is up.</summary>
        public bool Idle(TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            while (true)
            {
                Drain();
                lock (gate)
                {
                    if (queue.Count > 0) continue;
                    if (PendingOperations <= 0) return true;
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return false;
                    Monitor.Wait(gate, left < TimeSpan.FromMilliseconds(100) ? left : TimeSpan.FromMilliseconds(100));
                }
            }
        }
    }
}
