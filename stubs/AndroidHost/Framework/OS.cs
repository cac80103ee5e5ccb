// Stand-in for the Android host: the main Looper's queue, which runs only when the caller pumps it,
// the clock, the platform level that the host reports, and Bundle.
using System;
using System.Collections.Generic;
using Android.Runtime;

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

		/// <summary>Runs only what is queued now, as one frame: what that work queues waits for the next frame.</summary>
		public int RunFrame ()
		{
			int count;
			lock (queue)
				count = queue.Count;
			for (int i = 0; i < count; i++)
				RunNext ();
			return count;
		}

		/// <summary>Runs what is queued, including what that work queues, and says how much ran.</summary>
		public int RunPending ()
		{
			int ran = 0;
			while (RunNext ())
				ran++;
			return ran;
		}

		/// <summary>Runs the work at the head of the queue, if there is any.</summary>
		bool RunNext ()
		{
			Action work;
			lock (queue) {
				if (queue.Count == 0)
					return false;
				work = queue.Dequeue ();
			}
			work ();
			return true;
		}
	}

	/// <summary>The host's clock: it stands still until the caller moves it.</summary>
	public static class SystemClock {
		static long now;

		public static long UptimeMillis () => System.Threading.Interlocked.Read (ref now);
		public static void Advance (long millis) => System.Threading.Interlocked.Add (ref now, millis);
	}

	public static class Build {
		public static class Version {
			/// <summary>The platform level of the stand-in host (Jelly Bean MR2).</summary>
			public const int SdkInt = 18;
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object {
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();

		public void PutString (string key, string value) => strings [key] = value;
		public string GetString (string key) => strings.TryGetValue (key, out var v) ? v : null;
	}
}
