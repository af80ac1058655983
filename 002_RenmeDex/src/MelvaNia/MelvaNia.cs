/*
 * Keeps one process-wide static queue of parameterless procedures, each with an optional success
 * callback and an error policy. It runs them in order, either on the calling thread through
 * Execute or on a single background TInternalThread. Add appends entries under FLock, and
 * Run(true) starts a worker only when FThread is null. The worker tests each index through
 * HasStep, which clears the queue and resets FThread together once the steps are used up. Success
 * callbacks and error reports from the worker are marshalled to the main thread with Synchronize.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace MelvaNia
{
    /// <summary>
    /// A queued step; it takes no arguments and returns nothing.
    /// </summary>
    [TUnitNameAttribute("MelvaNia")]
    public delegate void TCyveviaProcedureQueueProc();

    /// <summary>
    /// Decides what a failing step (or its OnSuccess) does to the run.
    /// </summary>
    [TUnitNameAttribute("MelvaNia")]
    public enum TCyveviaProcedureQueueErrorHandling : byte
    {
        /// <summary>
        /// The exception is swallowed and the next step runs.
        /// </summary>
        pqehIgnore,
        /// <summary>
        /// The message is shown in an error dialog and the run continues; the Add overloads declare
        /// this as the default value.
        /// </summary>
        pqehShow,
        /// <summary>
        /// In Execute the exception is rethrown and the loop stops; in the worker ShowError raises
        /// a new exception carrying only the message.
        /// </summary>
        pqehException
    }

    [TUnitNameAttribute("MelvaNia")]
    public partial class TCyveviaProcedureQueue
    {
        /// <summary>
        /// One queue entry. OnSuccess stays null when the entry comes from the three-argument Add.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct TMethodData
        {
            public TCyveviaProcedureQueueProc Method;
            public TCyveviaProcedureQueueProc OnSuccess;
            public TCyveviaProcedureQueueErrorHandling ErrorHandling;
        }
        
        /// <summary>
        /// The current worker, or null when none runs. It is written under FLock by Run, HasStep
        /// and Destroy.
        /// </summary>
        internal static TInternalThread FThread;
        /// <summary>
        /// Grows by one slot per Add. Null and zero length both count as an empty queue, and a step
        /// is addressed by its index.
        /// </summary>
        internal static TMethodData[] FQueue;
        /// <summary>
        /// Guards the resizing of FQueue and every change of FThread.
        /// </summary>
        private static readonly object FLock = new object();
        
        /// <summary>
        /// Replaces the array with a new zero-length one, so Length checks keep working without a
        /// null test; Self is not used.
        /// </summary>
        [TMethod(4u)]
        protected internal static void Clear(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self)
        {
            FQueue = new TMethodData[0];
        }
        
        // Checks under the lock whether step i exists; when the queue is used up it is cleared
        // and FThread is reset in the same step, so a later Run starts a new worker.
        private static bool HasStep(int i)
        {
            lock (FLock)
            {
                // With three entries, indexes 0 to 2 return true and index 3 takes the clearing
                // branch. An Add that lands between two steps raises Length, so the same worker
                // runs it too.
                if (i < (FQueue == null ? 0 : FQueue.Length))
                    return true;
                Clear(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue.Instance);
                FThread = null;
                return false;
            }
        }
        
        /// <summary>
        /// Runs every queued step in order on the calling thread; a step that succeeds has its
        /// OnSuccess called there.
        /// </summary>
        [TMethod(4u)]
        protected internal static void Execute(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self)
        {
            
            // Length is read again on every pass, so a step that calls Add extends this same loop.
            for (int i = 0; i < (FQueue == null ? 0 : FQueue.Length); i++)
            {
                try
                {
                    // A null Method throws NullReferenceException here, which the catch handles by
                    // the entry's policy like any other failure.
                    FQueue[i].Method();
                    if (FQueue[i].OnSuccess != null)
                        FQueue[i].OnSuccess();
                } catch (Exception e)
                {
                    // pqehIgnore has no case, so control falls out of the switch and the loop goes
                    // on.
                    switch (FQueue[i].ErrorHandling)
                    {
                        case TCyveviaProcedureQueueErrorHandling.pqehShow:
                            Dialogs.MessageDlg(e.Message, TMsgDlgType.mtError, TMsgDlgButtons.mbOK, 0);
                            break;
                        case TCyveviaProcedureQueueErrorHandling.pqehException:
                            // Leaving here skips the Clear below, so every entry stays in FQueue,
                            // including those already run.
                            throw;
                    }
                }
            }
            // Emptying the queue after the loop keeps the next Run from repeating these steps.
            Clear(Self);
        }
        
        [TMethod(4u)]
        public static void Add(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, TCyveviaProcedureQueueProc AMethod, [DefaultParameterValue(TCyveviaProcedureQueueErrorHandling.pqehShow)] TCyveviaProcedureQueueErrorHandling AErrorHandling)
        {
            lock (FLock)
            {
                // Array.Resize creates a one-slot array when FQueue is null; otherwise it copies
                // the entries into an array that is one slot longer.
                Array.Resize(ref FQueue, (FQueue == null ? 0 : FQueue.Length) + 1);
                // After the resize, Length - 1 is the newly added, zeroed slot.
                FQueue[(FQueue == null ? 0 : FQueue.Length) - 1].Method = AMethod;
                FQueue[(FQueue == null ? 0 : FQueue.Length) - 1].ErrorHandling = AErrorHandling;
            }
        }
        
        [TMethod(4u)]
        public static void Add(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, TCyveviaProcedureQueueProc AMethod, TCyveviaProcedureQueueProc AOnSuccess, [DefaultParameterValue(TCyveviaProcedureQueueErrorHandling.pqehShow)] TCyveviaProcedureQueueErrorHandling AErrorHandling)
        {
            lock (FLock)
            {
                TCyveviaProcedureQueue.Add(Self, AMethod, AErrorHandling);
                FQueue[(FQueue == null ? 0 : FQueue.Length) - 1].OnSuccess = AOnSuccess;
            }
        }
        
        [TMethod(4u)]
        public static void Run(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, bool Async)
        {
            // True hands the queue to a background worker and returns at once. False runs Execute
            // on the caller and returns only after all steps ran or one rethrew.
            if (Async)
            {
                lock (FLock)
                {
                    // A worker that is already running picks up the new steps itself.
                    if (FThread == null)
                    {
                        // Created suspended, so FreeOnTerminate and FThread are set before any
                        // step can run; Resume then starts it.
                        TInternalThread AThread = new TInternalThread(true);
                        AThread.FreeOnTerminate = true;
                        FThread = AThread;
                        AThread.Resume();
                    }
                }
            } else
            {
                Execute(Self);
            }
        }
        
        /// <summary>
        /// Background runner; it reads the shared static queue and keeps no copy of its own.
        /// </summary>
        internal class TInternalThread : TThread
        {
            /// <summary>
            /// Carries the message and policy into ShowError, because Synchronize takes a method
            /// without parameters.
            /// </summary>
            internal string FErrorMessage;
            internal TCyveviaProcedureQueueErrorHandling FErrorHandling;
            /// <summary>
            /// The loop checks the shared static queue under FLock, so steps added from another
            /// thread during a run are executed in turn.
            /// </summary>
            protected override void Execute()
            {
                // Zero as the flags selects the multithreaded apartment, so the steps can use COM
                // on this thread.
                ActiveX.CoInitializeEx(IntPtr.Zero, 0);
        
                try
                {
                    
                    // The loop ends only when HasStep finds no entry at index i.
                    for (int i = 0; TCyveviaProcedureQueue.HasStep(i); i++)
                    {
                        try
                        {
                            // The step itself runs on the worker thread, not on the main thread.
                            TCyveviaProcedureQueue.FQueue[i].Method();
                            if (TCyveviaProcedureQueue.FQueue[i].OnSuccess != null)
                            {
                                // Synchronize runs OnSuccess on the main thread while the worker
                                // waits for it to finish.
                                Synchronize(TCyveviaProcedureQueue.FQueue[i].OnSuccess.Invoke);
                            }
                        } catch (Exception e)
                        {
                            FErrorMessage = e.Message;
                            FErrorHandling = TCyveviaProcedureQueue.FQueue[i].ErrorHandling;
                            // Shows or raises the error on the main thread; after Synchronize
                            // returns the loop moves on to the next index.
                            Synchronize(ShowError);
                        }
                    }
                } finally
                {
                    // Pairs with CoInitializeEx even when an exception leaves the loop.
                    ActiveX.CoUninitialize();
                }
            }
            
            /// <summary>
            /// Runs on the main thread through Synchronize. pqehIgnore does nothing here, and
            /// pqehException loses the original exception type and stack.
            /// </summary>
            protected internal void ShowError()
            {
                switch (FErrorHandling)
                {
                    case TCyveviaProcedureQueueErrorHandling.pqehShow:
                        Dialogs.MessageDlg(FErrorMessage, TMsgDlgType.mtError, TMsgDlgButtons.mbOK, 0);
                        break;
                    case TCyveviaProcedureQueueErrorHandling.pqehException:
                        throw new Exception(FErrorMessage);
                }
            }
            
            /// <summary>
            /// The Disposed_ flag makes a second call do nothing. FThread is cleared only while it
            /// still points to this thread, so a newer worker started after HasStep's reset is left
            /// in place.
            /// </summary>
            public override void Destroy()
            {
                if (!this.Disposed_)
                {
                    lock (TCyveviaProcedureQueue.FLock)
                    {
                        if (TCyveviaProcedureQueue.FThread == this)
                            TCyveviaProcedureQueue.FThread = null;
                    }
                    base.Destroy();
                    this.Disposed_ = true;
                }
            }
            
            
            /// <summary>
            /// Passes CreateSuspended to TThread; Run uses true so it can set up the thread before
            /// starting it.
            /// </summary>
            public TInternalThread(bool CreateSuspended)
                :
            base(CreateSuspended)
            {
            }
        }
        
        /// <summary>
        /// This method and the members below forward to TObjectHelper, with this instance or the
        /// class reference Self.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        
        [return: TAliasTypeAttribute(typeof(TClass))]
        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        
        [TMethodAttribute(4u)]
        public static string ClassName(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self)
        {
            return TObjectHelper.ClassName(Self);
        }
        
        [TMethodAttribute(4u)]
        public static bool ClassNameIs(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [TMethodAttribute(4u)]
        [return: TAliasTypeAttribute(typeof(TClass))]
        public static TClass ClassParent(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self)
        {
            return TObjectHelper.ClassParent(Self);
        }
        
        [TMethodAttribute(4u)]
        public static System.Type ClassInfo(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }
        
        [TMethodAttribute(4u)]
        public static bool InheritsFrom(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        
        [TMethodAttribute(4u)]
        public static string MethodName(TCyveviaProcedureQueue.MetaTCyveviaProcedureQueue Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        
        /// <summary>
        /// Forces the MelvaNia unit's type initializer to run before this class is first used.
        /// </summary>
        static TCyveviaProcedureQueue()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MelvaNia.Units.MelvaNia).TypeHandle);
        }
    }
}
