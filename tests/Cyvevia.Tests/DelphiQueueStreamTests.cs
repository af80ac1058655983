/*
 * Exercises a shared procedure queue and a buffered file stream. Every queue test goes through one
 * singleton instance. Steps are added with Add, along with an error-handling mode and optionally a
 * success callback. Run then executes them, on the calling thread or, when its flag is true, on
 * another thread. The collection attribute keeps these tests from running in parallel with others
 * in the same collection. The stream test writes, repositions and reads through a temporary file,
 * then checks the bytes that reached the disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Borland.Vcl;
using FsStream;
using MelvaNia;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's procedure queue (MelvaNia) and buffered file stream (FsStream).</summary>
    [Collection("Delphi procedure queue")]
    public class DelphiQueueStreamTests
    {
        /// <summary>
        /// All queue tests add to and run the instance this property returns, so each test runs the
        /// queue until its own steps have executed.
        /// </summary>
        private static TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Queue => TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue.Instance;

        [Fact]
        public void QueueRunsEveryStepInOrderPastAnIgnoredFailureAndEmptiesItself()
        {
            var ran = new List<string>();
            TCyveviaProcedureQueue.Add(Queue, () => ran.Add("a"), TCyveviaProcedureQueueErrorHandling.pqehIgnore);
            TCyveviaProcedureQueue.Add(Queue, () => { ran.Add("b"); throw new InvalidOperationException("b"); }, TCyveviaProcedureQueueErrorHandling.pqehIgnore);
            TCyveviaProcedureQueue.Add(Queue, () => ran.Add("c"), TCyveviaProcedureQueueErrorHandling.pqehIgnore);

            // Run is called twice, yet each step appears once in the result. The second call finds
            // nothing left, and the ignored exception from b neither stops c nor leaves b to run
            // again.
            TCyveviaProcedureQueue.Run(Queue, false);
            TCyveviaProcedureQueue.Run(Queue, false);

            Assert.Equal(new[] { "a", "b", "c" }, ran);
        }

        [Fact]
        public void QueueStopsAtAFailureMarkedExceptionAndKeepsTheRest()
        {
            var ran = new List<string>();
            bool failed = false;
            // The step throws only on its first call, because it sets failed before throwing.
            TCyveviaProcedureQueue.Add(Queue, () => { if (!failed) { failed = true; throw new InvalidOperationException("stop"); } }, TCyveviaProcedureQueueErrorHandling.pqehException);
            TCyveviaProcedureQueue.Add(Queue, () => ran.Add("later"), TCyveviaProcedureQueueErrorHandling.pqehIgnore);

            // With pqehException, the failure leaves Run as a rethrown exception before the later
            // step gets to run.
            Assert.Throws<InvalidOperationException>(() => TCyveviaProcedureQueue.Run(Queue, false));
            Assert.Empty(ran);
            // The later step stayed queued after the failure, so this second Run executes it.
            TCyveviaProcedureQueue.Run(Queue, false);
            Assert.Equal(new[] { "later" }, ran);
        }

        [Fact]
        public void AsyncQueueRunsOnAWorkerAndCallsOnSuccess()
        {
            int worker = -1;
            using (var done = new ManualResetEventSlim())
            {
                // This Add overload takes a second delegate, the success callback, which sets the
                // event the test thread waits on.
                TCyveviaProcedureQueue.Add(Queue, () => worker = Thread.CurrentThread.ManagedThreadId, () => done.Set(), TCyveviaProcedureQueueErrorHandling.pqehIgnore);
                TCyveviaProcedureQueue.Run(Queue, true);
                // The wait is capped at ten seconds, so a callback that never fires fails the test
                // instead of hanging it.
                Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            }
            // The step recorded the id of the thread it ran on, and a different id from the test
            // thread shows that Run(true) used another thread.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, worker);
        }

        [Fact]
        public void SyncQueueCallsOnSuccessAfterASucceededStep()
        {
            var ran = new List<string>();
            // The success callback runs after the step, so the list reads step, then success.
            TCyveviaProcedureQueue.Add(Queue, () => ran.Add("step"), () => ran.Add("success"), TCyveviaProcedureQueueErrorHandling.pqehIgnore);

            TCyveviaProcedureQueue.Run(Queue, false);

            Assert.Equal(new[] { "step", "success" }, ran);
        }

        [Fact]
        public void BufferedStreamWritesSeeksAndReadsBackThroughTheFile()
        {
            // A unique name in the temp folder keeps repeated runs from sharing a file, and the
            // finally block deletes it.
            string file = Path.Combine(Path.GetTempPath(), "fsbuf-" + Guid.NewGuid().ToString("N") + ".bin");
            try
            {
                var s = new TFsBufStream(file, 65535, 16);
                s.WriteBuffer(new byte[] { 1, 2, 3, 4, 5 }, 5);
                Assert.Equal(5, s.Size);
                // Position 1 followed by a 3-byte read returns offsets 1 to 3 of what was written,
                // which are 2, 3 and 4.
                s.Position = 1;
                var back = new byte[3];
                s.ReadBuffer(back, 3);
                // The stream is disposed before the file is read back with File.ReadAllBytes, so
                // the on-disk check sees the full five bytes.
                s.Dispose();

                Assert.Equal(new byte[] { 2, 3, 4 }, back);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(file));
                // Opening the existing file again, with 7 instead of 65535 as the second argument,
                // is expected to throw. Assert.Throws matches only the exact type Exception.
                Assert.Throws<Exception>(() => new TFsBufStream(file, 7, 16));
            }
            finally { File.Delete(file); }
        }
    }
}
