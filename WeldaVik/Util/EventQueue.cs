/*
 * Runs a list of actions in order on a background thread. Before each action, the thread sleeps
 * for that item's delay, then posts the action to the UI dispatcher. Each delay starts after the
 * previous item has been handed to the dispatcher. Invoke starts the thread, IsInvoking stays true
 * until the run ends, and StopInvoke stops the run after the current item. EventQueueFinished is
 * raised on the background thread.
 */
using System;
using System.Threading;
using System.Collections.Generic;

using WeldaVik.Util;

namespace WeldaVik.Util
{
	public class EventItem		
	{
		public Action Action;
		public int DelayMilliseconds;
		/// <summary>
		/// Raised inside the dispatched block, right after Action runs.
		/// </summary>
		public event EventHandler Finished;

		public EventItem(int delayMilliseconds, Action action, EventHandler FinishedCallback)
		{
			DelayMilliseconds = delayMilliseconds;
			Action = action;
			Finished = FinishedCallback;
		}

		public void Invoke()
		{
			WeldaVik.Util.UIDispatcher.GetInstance().Invoke(() =>
			{
				Action.Invoke();

				if (Finished != null)
				{
					Finished.Invoke(this, new EventArgs());
				}

			});
		}
	}

	public class EventQueue
	{
		protected Thread InvokeThread;
		protected bool StopInvokeThread;
		protected List<EventItem> Events = new List<EventItem>();

		public event EventHandler EventQueueFinished;

		public EventQueue()
		{
			StopInvokeThread = false;
		}

		public void Add(int DelayMilliseconds, Action Action)
		{
			Events.Add(new EventItem(DelayMilliseconds, Action, null));
		}
		
		public void Add(double DelayMilliseconds, Action Action)
		{
			// Convert.ToInt32 rounds to the nearest even integer, so 2.5 ms becomes 2.
			Add(Convert.ToInt32(DelayMilliseconds), Action);
		}

		public void Add(EventItem EventItem)
		{
			Events.Add(EventItem);
		}

		public void Clear()
		{
			Events.Clear();
		}

		public void Invoke()
		{
			this.InvokeThread = new Thread(new ThreadStart(InvokeThreadRun));
			this.InvokeThread.Start();
		}

		public bool IsInvoking()
		{
			return this.InvokeThread != null;
		}

		public void StopInvoke()
		{
			if (this.InvokeThread != null)
			{
				this.StopInvokeThread = true;
			}
		}

		protected void InvokeThreadRun()
		{
			foreach (EventItem item in Events)
			{
				// A zero or negative delay means the item is posted at once.
				if (item.DelayMilliseconds > 0)
				{
					try
					{
						Thread.Sleep(item.DelayMilliseconds);
					}
					catch { }
				}
				
				item.Invoke();
				
				// The stop flag is checked only after invoking, so the item whose delay was
				// running when StopInvoke was called still runs.
				if (StopInvokeThread)
				{
					break;
				}
			}
			
			// State is reset before the finished event, so a handler can start the queue again.
			this.InvokeThread = null;
			StopInvokeThread = false;

			if (EventQueueFinished != null)
			{
				EventQueueFinished.Invoke(this, new EventArgs());
			}
		}

	}
}
