// Stand-in for WPF's Dispatcher (WindowsBase, System.Windows.Threading), which Mono lacks. One
// dispatcher per thread; BeginInvoke queues work and Run is that thread's message loop: it runs the
// queued work in order and, as WPF's does when nobody shuts it down, runs for the thread's life.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public enum DispatcherPriority { Normal = 9 }

    public delegate object DispatcherOperationCallback(object arg);

    public sealed class Dispatcher
    {
        [ThreadStatic] private static Dispatcher t_current;
        private readonly Queue<KeyValuePair<Delegate, object>> _queue = new Queue<KeyValuePair<Delegate, object>>();

        public static Dispatcher CurrentDispatcher { get { return t_current ?? (t_current = new Dispatcher()); } }

        public void BeginInvoke(DispatcherPriority priority, Delegate method, object arg)
        {
            lock (_queue)
            {
                _queue.Enqueue(new KeyValuePair<Delegate, object>(method, arg));
                Monitor.Pulse(_queue);
            }
        }

        public static void Run()
        {
            Dispatcher dispatcher = CurrentDispatcher;
            while (true)
            {
                KeyValuePair<Delegate, object> work;
                lock (dispatcher._queue)
                {
                    while (dispatcher._queue.Count == 0)
                        Monitor.Wait(dispatcher._queue);
                    work = dispatcher._queue.Dequeue();
                }
                DispatcherOperationCallback callback = work.Key as DispatcherOperationCallback;
                if (callback != null)
                    callback(work.Value);
                else
                    work.Key.DynamicInvoke(work.Value);
            }
        }
    }

    /// <summary>An object that belongs to the thread, and so to the dispatcher, that created it.</summary>
    public abstract class DispatcherObject
    {
        protected DispatcherObject() { Dispatcher = Dispatcher.CurrentDispatcher; }

        public Dispatcher Dispatcher { get; }
    }
}
