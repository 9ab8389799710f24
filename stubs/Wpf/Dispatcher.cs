// Stand-in for WPF's Dispatcher (WindowsBase, System.Windows.Threading), which Mono lacks. One
// dispatcher per thread; BeginInvoke queues work and Run is that thread's message loop: it runs the
// queued work in order until BeginInvokeShutdown's turn comes; Invoke runs work there and waits for it.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public enum DispatcherPriority { Background = 4, Normal = 9 }

    public delegate object DispatcherOperationCallback(object arg);

    public sealed class Dispatcher
    {
        [ThreadStatic] private static Dispatcher t_current;
        private readonly Queue<KeyValuePair<Delegate, object>> _queue = new Queue<KeyValuePair<Delegate, object>>();
        private bool _shutdown;

        public static Dispatcher CurrentDispatcher { get { return t_current ?? (t_current = new Dispatcher()); } }

        public void BeginInvoke(DispatcherPriority priority, Delegate method, object arg)
        {
            lock (_queue)
            {
                _queue.Enqueue(new KeyValuePair<Delegate, object>(method, arg));
                Monitor.PulseAll(_queue);
            }
        }

        public void BeginInvokeShutdown(DispatcherPriority priority)
        {
            BeginInvoke(priority, new DispatcherOperationCallback(delegate(object o)
            {
                lock (_queue) { _shutdown = true; Monitor.PulseAll(_queue); }
                return null;
            }), null);
        }

        /// <summary>Runs the method on this dispatcher's thread and returns its result, or null once it has shut down.</summary>
        public object Invoke(Delegate method)
        {
            if (this == t_current)
                return method.DynamicInvoke();
            object result = null;
            bool done = false;
            BeginInvoke(DispatcherPriority.Normal, new DispatcherOperationCallback(delegate(object o)
            {
                result = method.DynamicInvoke();
                lock (_queue) { done = true; Monitor.PulseAll(_queue); }
                return null;
            }), null);
            lock (_queue)
            {
                while (!done && !_shutdown)
                    Monitor.Wait(_queue);
            }
            return result;
        }

        public static void Run()
        {
            Dispatcher dispatcher = CurrentDispatcher;
            while (!dispatcher._shutdown)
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
