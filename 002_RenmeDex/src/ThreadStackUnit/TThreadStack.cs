using System;
using Borland.Delphi;
using Borland.Vcl;

namespace ThreadStackUnit
{
    /// <summary>A stack (TStack) that several threads can push to and pop from; each call holds the lock.</summary>
    [TUnitName("ThreadStackUnit")]
    public class TThreadStack : IDisposable
    {
        internal TStack FStack = new TStack();

        public object Push(object AItem) { lock (FStack) return FStack.Push(AItem); }
        public object Pop() { lock (FStack) return FStack.Pop(); }
        public object Peek() { lock (FStack) return FStack.Peek(); }
        public int Count() { lock (FStack) return FStack.Count(); }
        public void Free() => Dispose();
        public void Dispose() { lock (FStack) FStack.Free(); }
    }
}
