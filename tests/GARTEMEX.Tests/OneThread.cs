using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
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

            /// <summary>
            /// The thread is a window thread from the start, its loop Windows Forms' own (Application.Run), which
            /// also takes the run's posts. Mono's Control constructor puts Windows Forms' context on any thread that
            /// makes a control, so after the first fixture's FrmMain the run's awaits continued through window
            /// messages; and a BackgroundWorker the program starts on this thread during a test counts as the
            /// test's async work, which xunit waits for at the test's end, its completion posted as a window
            /// message too. A loop that only waited for its own queue stopped idle there.
            /// </summary>
            protected override void RunTestCases(IEnumerable<IXunitTestCase> testCases, IMessageSink sink, ITestFrameworkExecutionOptions options)
            {
                var thread = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    // As Program.Main: an exception in a window's message is logged, not shown in a modal window.
                    Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
                    var runner = new XunitTestAssemblyRunner(TestAssembly, testCases, DiagnosticMessageSink, sink, options);
                    runner.RunAsync().ContinueWith(t =>
                    {
                        runner.Dispose();
                        Application.ExitThread();
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }
    }
}
