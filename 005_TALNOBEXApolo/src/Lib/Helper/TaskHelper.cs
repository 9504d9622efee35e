using System;
using System.ComponentModel;
using System.Threading;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class TaskHelper
    {
        public static void Run(Action action)
        {
            Run(action, null);
        }
        /// <summary>
        /// The callback runs on a thread-pool thread, not the calling thread; the ThreadState is
        /// passed only as the work item's state. If action throws, BackgroundWorker swallows the
        /// exception and the callback is skipped.
        /// </summary>
        public static void Run(Action action, Action callback)
        {
            var bw = new BackgroundWorker();
            var atualThread = Thread.CurrentThread;
            bw.DoWork += (o, e) => {
                action();
                if (callback != null)
                    ThreadPool.QueueUserWorkItem(
                        (a => { callback(); }),
                        atualThread.ThreadState);
            };
            bw.RunWorkerAsync();

        }

        /// <summary>
        /// The null check guards the subscription below it, across the blank line.
        /// RunWorkerCompleted runs on the UI thread when started from one. If action throws,
        /// the callback is skipped.
        /// </summary>
        public static void Run<T>(Func<T> action, Action<T> callback)
        {
            var bw = new BackgroundWorker();
            bw.DoWork += (o, e) => {
                var result = action();
                e.Result = result;
            };
            
            if (callback != null)

            bw.RunWorkerCompleted += (o, e) => { if (e.Error == null) callback((T)e.Result); };

            bw.RunWorkerAsync();
        }

    }
}
