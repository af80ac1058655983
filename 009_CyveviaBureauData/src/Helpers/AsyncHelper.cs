using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Cyvevia.Bureau.Data.Helpers
{
	public class AsyncHelper
	{
		/// <summary>
		/// When no WPF Application exists, this falls back to the calling thread's dispatcher,
		/// which is created if the thread has none.
		/// </summary>
		public static Dispatcher Dispatcher
		{
			get
			{
				if (Application.Current == null)
				{
					return Dispatcher.CurrentDispatcher;
				}
				return Application.Current.Dispatcher;
			}
		}

		/// <summary>
		///     Executes the action on the UI thread asynchronously.
		/// </summary>
		/// <param name="action">The action.</param>
		public static DispatcherOperation BeginInvoke(Action action)
		{
			return Dispatcher.BeginInvoke((ThreadStart)(() => { action(); }));
		}

		/// <summary>
		///     Executes the action on the UI thread asynchronously.
		/// </summary>
		/// <param name="dispatcherPriority">The dispatcher priority</param>
		/// <param name="action">The action.</param>
		/// <returns></returns>
		public static DispatcherOperation BeginInvoke(DispatcherPriority dispatcherPriority, Action action)
		{
			return Dispatcher.BeginInvoke(dispatcherPriority, (ThreadStart)(() => { action(); }));
		}

		/// <summary>
		///     Waits on the given task in a way that still allows the WPF dispatcher to
		///     process messages, preventing a UI freeze.
		/// </summary>
		public static void WaitWithNestedMessageLoop(Task task)
		{
			// The nested frame keeps pumping dispatcher messages on this thread until the
			// continuation clears Continue when the task finishes.
			var nested = new DispatcherFrame();

			task.ContinueWith(_ => nested.Continue = false, TaskScheduler.Default); // don't need Current as continuation won't modify UI        
			Dispatcher.PushFrame(nested); // blocks until Continue == false

			// rethrow exception from task
			task.Wait();
		}

		/// <summary>
		///     Waits on the given task in a way that still allows the WPF dispatcher to
		///     process messages, preventing a UI freeze.
		/// </summary>
		public static T WaitWithNestedMessageLoop<T>(Task<T> task)
		{
			var nested = new DispatcherFrame();

			task.ContinueWith(_ => nested.Continue = false, TaskScheduler.Default); // don't need Current as continuation won't modify UI        
			Dispatcher.PushFrame(nested); // blocks until Continue == false

			// rethrow exception from task
			return task.Result;
		}

		/// <summary>
		/// Executes an async Task method which has a void return value synchronously
		/// USAGE: AsyncHelper.RunSync(() => MyAsyncMethod());
		/// </summary>
		/// <param name="task">Task method to execute</param>
		public static void RunSync(Func<Task> task)
		{
			// A private single-threaded context is installed so every await continuation inside
			// task is queued back to this thread and run by BeginMessageLoop.
			var oldContext = SynchronizationContext.Current;
			var syncContext = new ExclusiveSynchronizationContext();
			SynchronizationContext.SetSynchronizationContext(syncContext);
			syncContext.Post(async _ =>
			{
				try
				{
					await task();
				}
				catch (Exception e)
				{
					// Recording the exception lets BeginMessageLoop rethrow it on the calling
					// thread, wrapped in an AggregateException.
					syncContext.InnerException = e;
					throw;
				}
				finally
				{
					// Ending the loop is itself posted as a work item, so it runs only after
					// callbacks that are already queued.
					syncContext.EndMessageLoop();
				}
			}, null);
			// This blocks the calling thread, running posted callbacks, until the item that sets
			// done has run.
			try
			{
				syncContext.BeginMessageLoop();
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(oldContext);
			}
		}

		/// <summary>
		/// Executes an async Task method which has a T return type synchronously
		/// USAGE: T result = AsyncHelper.RunSync(() => MyAsyncMethod());
		/// </summary>
		/// <typeparam name="T">Return Type</typeparam>
		/// <param name="task">Task method to execute</param>
		/// <returns></returns>
		public static T RunSync<T>(Func<Task<T>> task)
		{
			var oldContext = SynchronizationContext.Current;
			var syncContext = new ExclusiveSynchronizationContext();
			SynchronizationContext.SetSynchronizationContext(syncContext);
			T returnValue = default(T);
			syncContext.Post(async _ =>
			{
				try
				{
					returnValue = await task();
				}
				catch (Exception e)
				{
					syncContext.InnerException = e;
					throw;
				}
				finally
				{
					syncContext.EndMessageLoop();
				}
			}, null);
			try
			{
				syncContext.BeginMessageLoop();
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(oldContext);
			}
			return returnValue;
		}

		/// <summary>
		/// Runs posted callbacks one at a time on the thread that calls BeginMessageLoop. Send is
		/// rejected, and CreateCopy returns this instance so copies still post to the same queue.
		/// </summary>
		private class ExclusiveSynchronizationContext : SynchronizationContext
		{
			/// <summary>
			/// AutoResetEvent stays signalled until a wait consumes it, so a Post that happens
			/// before WaitOne is not lost.
			/// </summary>
			private readonly AutoResetEvent workItemsForWaiting = new AutoResetEvent(false);
			private readonly Queue<Tuple<SendOrPostCallback, object>> items = new Queue<Tuple<SendOrPostCallback, object>>();

			private bool done;

			public Exception InnerException { get; set; }

			public override void Send(SendOrPostCallback sendOrPostCallback, object state)
			{
				throw new NotSupportedException("We cannot send to our same thread");
			}

			public override void Post(SendOrPostCallback sendOrPostCallback, object state)
			{
				// Post can be called from any thread, so every access to the queue happens under
				// this lock.
				lock (items)
				{
					items.Enqueue(Tuple.Create(sendOrPostCallback, state));
				}
				workItemsForWaiting.Set();
			}

			public void EndMessageLoop()
			{
				// done is changed by a queued item, so it only changes on the loop thread.
				Post(_ => done = true, null);
			}

			public void BeginMessageLoop()
			{
				while (!done)
				{
					Tuple<SendOrPostCallback, object> taskAndState = null;
					lock (items)
					{
						if (items.Count > 0)
						{
							taskAndState = items.Dequeue();
						}
					}
					if (taskAndState != null)
					{
						taskAndState.Item1(taskAndState.Item2);
						if (InnerException != null) // the method threw an exeption
						{
							throw new AggregateException("AsyncHelpers.Run method threw an exception.", InnerException);
						}
					}
					else
					{
						workItemsForWaiting.WaitOne();
					}
				}
			}

			public override SynchronizationContext CreateCopy()
			{
				return this;
			}
		}
	}
}
