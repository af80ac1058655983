/*
 * Helpers that DelegateCommand uses to keep its CanExecuteChanged subscribers as a list of
 * WeakReference, one per EventHandler. The add and remove methods edit that list. The
 * RequerySuggested pair moves the list's live handlers onto or off CommandManager.RequerySuggested
 * when automatic requery is switched. CallWeakReferenceHandlers raises the event by hand. Each
 * method skips or prunes entries whose delegate has been collected, and every method except
 * AddWeakReferenceHandler does nothing on a null list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Cyvevia.Base.Commands.Impl
{
    /// <summary>
    /// Keeps the CanExecuteChanged handlers of the delegate commands as weak references, so a
    /// command does not keep its listeners alive, and hooks them onto CommandManager.RequerySuggested.
    /// </summary>
    internal static class CommandManagerHelper
    {
        /// <summary>
        /// Calls every handler that is still alive and drops the dead ones. Runs on the
        /// dispatcher of the current application when called from another thread.
        /// </summary>
        internal static void CallWeakReferenceHandlers(object sender, List<WeakReference> handlers)
        {
            if (handlers == null)
            {
                return;
            }

            // All handlers are collected before any is called, so a handler that subscribes or
            // unsubscribes during the call cannot disturb the loop over the list.
            var callees = new List<EventHandler>(handlers.Count);
            // Walking backwards keeps RemoveAt from shifting entries not yet visited; callees ends
            // up in reverse subscription order, so the newest handler is called first.
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                var handler = handlers[i].Target as EventHandler;
                if (handler == null)
                {
                    handlers.RemoveAt(i);
                }
                else
                {
                    callees.Add(handler);
                }
            }

            var dispatcher = Application.Current != null ? Application.Current.Dispatcher : null;
            foreach (var handler in callees)
            {
                // Off the dispatcher's thread, each handler is queued with BeginInvoke and runs
                // later; on that thread, or when there is no application, it runs before this
                // method returns.
                if (dispatcher != null && !dispatcher.CheckAccess())
                {
                    dispatcher.BeginInvoke(DispatcherPriority.Normal, handler, sender, EventArgs.Empty);
                }
                else
                {
                    handler(sender, EventArgs.Empty);
                }
            }
        }

        internal static void AddHandlersToRequerySuggested(List<WeakReference> handlers)
        {
            if (handlers == null)
            {
                return;
            }

            foreach (var handlerRef in handlers)
            {
                var handler = handlerRef.Target as EventHandler;
                if (handler != null)
                {
                    CommandManager.RequerySuggested += handler;
                }
            }
        }

        internal static void RemoveHandlersFromRequerySuggested(List<WeakReference> handlers)
        {
            if (handlers == null)
            {
                return;
            }

            foreach (var handlerRef in handlers)
            {
                var handler = handlerRef.Target as EventHandler;
                if (handler != null)
                {
                    CommandManager.RequerySuggested -= handler;
                }
            }
        }

        internal static void AddWeakReferenceHandler(ref List<WeakReference> handlers, EventHandler handler)
        {
            // The list is created on the first subscription; the ref parameter is how the new list
            // reaches the command's field.
            if (handlers == null)
            {
                handlers = new List<WeakReference>();
            }

            handlers.Add(new WeakReference(handler));
        }

        internal static void RemoveWeakReferenceHandler(List<WeakReference> handlers, EventHandler handler)
        {
            if (handlers == null)
            {
                return;
            }

            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                var existing = handlers[i].Target as EventHandler;
                // Delegate equality compares target and method, so every matching entry,
                // duplicates included, is removed, and dead entries are pruned along the way.
                if (existing == null || existing == handler)
                {
                    handlers.RemoveAt(i);
                }
            }
        }
    }
}
