/*
 * Keeps a singleton queue of engine start tasks begun in the background, so a caller can swap its
 * engine for one that is already started. Initialize must run first: it records the start
 * parameters and count, then queues that many start tasks. TryReplaceWithStandbyEngine hands out
 * the oldest queued engine only when the caller's parameters match the recorded ones, and queues a
 * task that starts the caller's engine, so one dequeue is paired with one enqueue. Stop cancels
 * pending starts and disposes every queued engine in parallel, and all members share the queue and
 * the cancellation source across threads.
 */
using Seagull.BarTender.PrintServer;
using Seagull.Framework.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Seagull.BarTender.Print.PrintServer
{
    internal class PreCreatedEnginePool
    {
        /// <summary>
        /// Tasks rather than engines are queued, so consumers block on Result until a start
        /// finishes, and a faulted start rethrows there.
        /// </summary>
        private ConcurrentQueue<Task<Engine>> _engines = new ConcurrentQueue<Task<Engine>>();
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        public static PreCreatedEnginePool Instance { get; } = new PreCreatedEnginePool();
        public int EngineCount { get; private set; }
        private EngineStartParameters EngineStartParameters { get; set; }
        private static Log _log = new Log();
        /// <summary>
        /// The first number handed out is 10001, since Interlocked.Increment returns the
        /// incremented value.
        /// </summary>
        private static int _engineNumber = 10000;
        private static int EngineNumber
        {
            get
            {
                // Increments on every read, atomically, so concurrent start tasks each receive
                // their own number.
                return Interlocked.Increment(ref _engineNumber);
            }
        }

        private PreCreatedEnginePool()
        {
        }

        public void Initialize(EngineStartParameters engineStartParameters, int engineCount)
        {
            // Only records the requested size; replacing and stopping never change it.
            EngineCount = engineCount;
            _log.Info(string.Format("Pre-create {0} engines.", engineCount), Array.Empty<object>());
            this.EngineStartParameters = engineStartParameters;
            for (int i = 0; i < engineCount; i++)
            {
                // Each start gets its own LongRunning task; the delegate passed to the start call
                // reports whether Stop has requested cancellation.
                _engines.Enqueue(Task.Factory.StartNew<Engine>(() =>
                {
                    Engine engine = new Engine();
                    engine.IsServerEngine = true;
                    TaskEngine.StartLicensedEngineWithRetry(engine, engineStartParameters, EngineNumber.ToString(), null, delegate ()
                    {
                        return cancellationTokenSource.IsCancellationRequested;
                    });
                    _log.Info(string.Format("The engine '{0}' is pre-created when initializing.", engine.ProcessId), Array.Empty<object>());
                    return engine;
                }, TaskCreationOptions.LongRunning));
            }
        }

        public void Stop()
        {
            // Cancelling first lets start tasks that are still running stop early, before the
            // disposal tasks below wait on their Result.
            cancellationTokenSource.Cancel();
            List<Task> list = new List<Task>();
            Task<Engine> dequeued;
            while (_engines.TryDequeue(out dequeued))
            {
                Task<Engine> item = dequeued;
                list.Add(Task.Run(delegate ()
                {
                    // Reading Result waits for the start task; if that task faulted, the exception
                    // escapes here, outside the try, and only the catch around WaitAll absorbs it.
                    int processId = item.Result.ProcessId;
                    try
                    {
                        item.Result.Dispose();
                        _log.Info(string.Format("The pre-created engine '{0}' is disposed.", processId), Array.Empty<object>());
                    }
                    catch (Exception ex)
                    {
                        _log.Warning(string.Format("The pre-created engine '{0}' cannot be disposed. {1}", processId, ex.Message), Array.Empty<object>());
                        // Rethrowing faults this disposal task without stopping the others;
                        // WaitAll then throws an AggregateException, which the empty catch below
                        // discards, so Stop itself does not throw.
                        throw;
                    }
                }));
            }
            try
            {
                Task.WaitAll(list.ToArray());
            }
            catch
            { }
        }

        public bool TryReplaceWithStandbyEngine(EngineStartParameters startParameters, ref Engine engine)
        {
            // Returning false leaves the caller's engine reference untouched.
            if (_engines.Count == 0 || !HasEquivalentParameters(startParameters))
            {
                return false;
            }
            Engine passInEngine = engine;
            Task<Engine> task;
            // FIFO order means the engine handed out is the oldest, usually already started. It is
            // taken before the caller's engine is queued, so a failed start task throws while the
            // caller still holds its own engine.
            if (!_engines.TryDequeue(out task))
            {
                return false;
            }
            // Blocks until this pooled engine has finished starting.
            engine = task.Result;
            // The caller's engine is started with the recorded pool parameters, which the check
            // above showed are equivalent to the caller's, and it becomes the newest standby.
            _engines.Enqueue(Task.Factory.StartNew<Engine>(() =>
            {
                TaskEngine.StartLicensedEngineWithRetry(passInEngine, this.EngineStartParameters, EngineNumber.ToString(), null, delegate ()
                {
                    return cancellationTokenSource.IsCancellationRequested;
                });
                _log.Info(string.Format("The engine '{0}' is pre-created when replacing.", passInEngine.ProcessId), Array.Empty<object>());
                return passInEngine;
            }, TaskCreationOptions.LongRunning));
            _log.Info(string.Format("Passed-in engine is replaced by the pre-created '{0}'", engine.ProcessId), Array.Empty<object>());
            // The caller's timeout is carried over, whatever value the pooled engine had.
            engine.ResponsiveTimeout = passInEngine.ResponsiveTimeout;
            return true;
        }

        public bool HasEquivalentParameters(EngineStartParameters param)
        {
            return this.EngineStartParameters.CommandLine == param.CommandLine && this.EngineStartParameters.DataMember1 == param.DataMember1 &&
                this.EngineStartParameters.DataMember2 == param.DataMember2 && this.EngineStartParameters.EditionBypass == param.EditionBypass &&
                this.EngineStartParameters.MinimumEdition == param.MinimumEdition && this.EngineStartParameters.UserHandle == param.UserHandle &&
                HasEquivalentEngineSettings(param.EngineSettings);
        }

        public bool HasEquivalentEngineSettings(EngineSettings settings)
        {
            EngineSettings engineSettings = this.EngineStartParameters.EngineSettings;
            // The deferred-licensing flags only need to match when the pool enabled it: pool false
            // with request true passes, pool true with request false fails. Every other setting
            // must be equal.
            return (engineSettings.AllowDeferredLicenseChecking == settings.AllowDeferredLicenseChecking || !engineSettings.AllowDeferredLicenseChecking) &&
                engineSettings.DesktopHeapSize == settings.DesktopHeapSize && engineSettings.Domain == settings.Domain &&
                engineSettings.OpenDocumentIdleTime == settings.OpenDocumentIdleTime && engineSettings.OpenDocumentLimit == settings.OpenDocumentLimit &&
                engineSettings.OpenDocumentRefreshTime == settings.OpenDocumentRefreshTime && engineSettings.ParentWindow == settings.ParentWindow &&
                engineSettings.Password == settings.Password && engineSettings.RimageCommand == settings.RimageCommand && engineSettings.UserName == settings.UserName;
        }
    }
}
