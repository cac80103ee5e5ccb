// Stand-in for the Android host: the main Looper's queue, which runs only when the caller pumps it.
using System;
using System.Collections.Generic;

namespace Android.OS
{
	public sealed class Looper {
		readonly Queue<Action> queue = new Queue<Action> ();

		public static Looper MainLooper { get; } = new Looper ();

		/// <summary>Queues work for the looper's thread, as a Handler's post does.</summary>
		public void Post (Action work)
		{
			lock (queue)
				queue.Enqueue (work);
		}

		/// <summary>Runs what is queued, including what that work queues, and says how much ran.</summary>
		public int RunPending ()
		{
			int ran = 0;
			while (true) {
				Action work;
				lock (queue) {
					if (queue.Count == 0)
						return ran;
					work = queue.Dequeue ();
				}
				work ();
				ran++;
			}
		}
	}
}
