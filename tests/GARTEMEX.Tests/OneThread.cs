using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("GARTEMEX.Tests.OneThread", "GARTEMEX.Tests")]

namespace GARTEMEX.Tests
{
    /// <summary>
    /// Runs every fixture and test on one thread, as the program runs on its UI thread. Under Mono a
    /// window's messages and timers are read only by the thread that made it, and Control.Invoke waits for
    /// that thread; xunit (run without parallel) carries a run over thread-pool threads, so a test that
    /// landed on another thread than its fixture's main window waited for ever (a hint shown through
    /// FrmMain.Invoke, a dialog that never saw its answer).
    /// </summary>
    public class OneThread : XunitTestFramework
    {
        public OneThread(IMessageSink sink) : base(sink) { }

        protected override ITestFrameworkExecutor CreateExecutor(AssemblyName assemblyName)
        {
            return new Executor(assemblyName, SourceInformationProvider, DiagnosticMessageSink);
        }

        private class Executor : XunitTestFrameworkExecutor
        {
            public Executor(AssemblyName assemblyName, ISourceInformationProvider info, IMessageSink sink) : base(assemblyName, info, sink) { }

            protected override void RunTestCases(IEnumerable<IXunitTestCase> testCases, IMessageSink sink, ITestFrameworkExecutionOptions options)
            {
                var thread = new Thread(() =>
                {
                    var queue = new Queue();
                    SynchronizationContext.SetSynchronizationContext(queue);
                    var runner = new XunitTestAssemblyRunner(TestAssembly, testCases, DiagnosticMessageSink, sink, options);
                    runner.RunAsync().ContinueWith(t => { runner.Dispose(); queue.Work.CompleteAdding(); }, TaskScheduler.Default);
                    // A window made on this thread installs Windows Forms' own context, whose posts only its
                    // message loop runs: between the queue's work the thread pumps the window messages too.
                    while (!queue.Work.IsCompleted)
                    {
                        KeyValuePair<SendOrPostCallback, object> work;
                        if (queue.Work.TryTake(out work, 50))
                            work.Key(work.Value);
                        else
                            System.Windows.Forms.Application.DoEvents();
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }

        /// <summary>What the run's awaits hand on, done in turn on the run's thread.</summary>
        private class Queue : SynchronizationContext
        {
            public readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> Work = new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                Work.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
