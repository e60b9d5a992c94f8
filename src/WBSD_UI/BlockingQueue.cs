/*
 * Thread-safe FIFO queue. Dequeue waits on an auto-reset event that stays signalled while items
 * remain, so waiters pass one at a time. Dispose wakes them; each then throws
 * ObjectDisposedException after signalling the next waiter.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace WBSD_UI
{
	public class BlockingQueue<T>
	{
		private readonly Queue<T> queue = new Queue<T>();
		private object theLock = new object();
		private AutoResetEvent canDequeue = new AutoResetEvent(false);
		private bool disposed;

		public void Enqueue(T item)
		{
			lock(theLock)
			{
				if (disposed) return;

				bool wasEmpty = queue.Count == 0;
				queue.Enqueue(item);
				if (wasEmpty) SignalNextDequeue();
			}
		}

		public bool Dequeue(int timeout, out T item)
		{
			// Timeout is in milliseconds as WaitOne takes it. The parameterless overload passes
			// -1, which waits forever.
			if (!canDequeue.WaitOne(timeout, false))
			{
				item = default(T);
				return false;
			}

			lock(theLock)
			{
				CheckQueueDisposed();
				item = queue.Dequeue();
				SignalNextDequeue();
			}
			
			return true;
		}

		public T Dequeue()
		{
			T result;
			Dequeue(-1, out result);
			return result;
		}

		public void Dispose()
		{
			lock(theLock)
			{
				disposed = true;
				queue.Clear();
				SignalNextDequeue();
			}
		}


		public Int32 Count
		{
			get
			{
				lock (theLock)
				{
					return queue.Count;
				}
			}
		}


		public void Clear()
		{
			lock (theLock)
			{
				queue.Clear();
				// The reset stops a waiter from waking to an emptied queue, where Queue.Dequeue
				// would throw.
				canDequeue.Reset();
			}
		}

		private void CheckQueueDisposed()
		{
			if (disposed)
			{
				// undo the previous Dequeue
				SignalNextDequeue();
				throw new ObjectDisposedException("Queue is opgeruimd.");
			}
		}

		private void SignalNextDequeue()
		{
			if (disposed || queue.Count > 0)
			{
				canDequeue.Set();
			}
		}
	}
}
