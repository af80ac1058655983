using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Impl
{
    /// <summary>
    ///     Content history manager
    ///     Class allows to navigate content along history list
    /// </summary>
    class ContentHistoryMgr : IContentHistoryMgr
    {
        #region Private Properties

        /// <summary>
        ///     History list
        /// </summary>
        private readonly List<object> historyList = new List<object>();

        /// <summary>
        ///     Future list
        /// </summary>
        private readonly List<object> futureList = new List<object>();

        /// <summary>
        ///     Current item
        /// </summary>
        private object currentItem;

        #endregion

        /// <summary>
        ///     Constructor
        /// </summary>
        public ContentHistoryMgr()
        {
            // Each of the history and future lists keeps at most 30 entries. The oldest entries
            // are dropped first.
            MemorySize = 30;
        }

        #region Private Methods

        /// <summary>
        ///     Future stacking current replacement
        /// </summary>
        /// <param name="newCurrent"> New current value </param>
        private void FutureStackingCurrentReplacement(object newCurrent)
        {
            // New current
            if (currentItem != null)
            {
                // The current item goes onto the forward list when moving back. A null current
                // item is not stored.
                futureList.Add(currentItem);

                // Adjust memory size
                if (futureList.Count > MemorySize)
                {
                    // Only one entry is removed per push. After MemorySize is lowered, the lists
                    // shrink one entry at a time rather than all at once.
                    futureList.RemoveAt(0);
                }
            }

            currentItem = newCurrent;
        }

        /// <summary>
        ///     History stacking current replacement
        /// </summary>
        /// <param name="newCurrent"> New current value </param>
        private void HistoryStackingCurrentReplacement(object newCurrent)
        {
            // With no current item yet, the new value simply becomes current.
            if (currentItem != null)
            {
                // Prevent duplicate entries
                if (Equals(currentItem, newCurrent))
                {
                    // An item equal to the current item means the whole step is skipped.
                    // Current stays and nothing is pushed, but callers still clear or pop their
                    // list.
                    return;
                }

                // Add history
                historyList.Add(currentItem);

                // Adjust memory size
                if (historyList.Count > MemorySize)
                {
                    historyList.RemoveAt(0);
                }
            }

            currentItem = newCurrent;
        }

        /// <summary>
        ///     Objectify
        /// </summary>
        /// <param name="canBeEntryPointOrDisposed"> Object which can be entry point </param>
        /// <returns> Object </returns>
        private object Objectify(object canBeEntryPointOrDisposed)
        {
            // Entry points are stored as they are, and their Function is invoked on every
            // navigation, so each step yields fresh content. Function must be set. Other objects
            // are returned as stored.
            return canBeEntryPointOrDisposed is IEntryPoint entryPoint 
                ? entryPoint.Function.Invoke()
                : canBeEntryPointOrDisposed;
        }

        #endregion

        #region IContentHistoryMgr Members

        /// <summary>
        ///     Memory size - how many steps will be stacked
        /// </summary>
        public int MemorySize { get; set; }

        /// <summary>
        ///     Current item
        /// </summary>
        private object Current => currentItem;

        /// <summary>
        ///     Add new entry point
        /// </summary>
        /// <param name="toAdd"> Entry point to add </param>
        public void Add(IEntryPoint toAdd)
        {
            // The cast selects the object overload and avoids calling this method again.
            Add((object)toAdd);
        }

        /// <summary>
        ///     Add object to stack
        /// </summary>
        /// <param name="toAdd"> Object to add </param>
        public void Add(object toAdd)
        {
            // Add current to stack and replace it with new value
            HistoryStackingCurrentReplacement(toAdd);

            // Clear 'forward' stack
            futureList.Clear();
        }

        /// <summary>
        ///     Previous item
        /// </summary>
        /// <returns> Object </returns>
        public object Previous()
        {
            // With no history, the current item is returned again. This is null if nothing was
            // ever added.
            if (IsFirst())
            {
                return Objectify(currentItem);
            }

            // Move backward (add current object to forward stack)
            FutureStackingCurrentReplacement(historyList.Last());

            // Remove top record from history
            historyList.RemoveAt(historyList.Count - 1);

            // Example: Add(A), Add(B), then Previous gives A with future [B]. Next gives B again,
            // while Add(C) at that point clears [B].
            return Objectify(currentItem);
        }

        /// <summary>
        ///     Can move backward
        /// </summary>
        /// <returns> True if can </returns>
        public bool IsFirst()
        {
            // True when there is nothing to go back to.
            return !historyList.Any();
        }

        /// <summary>
        ///     Next item
        /// </summary>
        /// <returns> Object </returns>
        public object Next()
        {
            // With no forward entries, the current item is returned again.
            if (IsLast())
            {
                return Objectify(currentItem);
            }

            // Move forard (add current item to previous stack)
            HistoryStackingCurrentReplacement(futureList.Last());

            // Remove top record from future
            futureList.RemoveAt(futureList.Count - 1);

            return Objectify(currentItem);
        }

        /// <summary>
        ///     Determines whether last
        /// </summary>
        /// <returns> if false - cannot be called to next item </returns>
        public bool IsLast()
        {
            // True when there is nothing to go forward to.
            return !futureList.Any();
        }
        #endregion
    }
}
