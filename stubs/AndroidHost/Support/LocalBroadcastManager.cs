// Stand-in for the Android host: the Java side of android/support/v4/content/LocalBroadcastManager.
// Receivers registered with a filter get the intents sent to their actions, on the main looper
// (sendBroadcast) or at once (sendBroadcastSync).
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/content/LocalBroadcastManager")]
	public sealed class LocalBroadcastManagerJ : JavaObject {
		const string OnReceive = "onReceive", OnReceiveSig = "(Landroid/content/Context;Landroid/content/Intent;)V";
		static readonly Dictionary<Context, LocalBroadcastManagerJ> instances = new Dictionary<Context, LocalBroadcastManagerJ> ();
		readonly Context appContext;
		readonly List<ReceiverRecord> receivers = new List<ReceiverRecord> ();
		readonly List<BroadcastRecord> pending = new List<BroadcastRecord> ();

		LocalBroadcastManagerJ (Context appContext) { this.appContext = appContext; }

		[Java ("getInstance", "(Landroid/content/Context;)Landroid/support/v4/content/LocalBroadcastManager;")]
		public static LocalBroadcastManagerJ GetInstance (Context context)
		{
			lock (instances) {
				var app = context.ApplicationContext;
				// This stub keeps one manager for each application context; the library keeps a
				// single manager for the process.
				if (!instances.TryGetValue (app, out var instance))
					instances [app] = instance = new LocalBroadcastManagerJ (app);
				return instance;
			}
		}

		[Java ("registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)V")]
		public void RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add (new ReceiverRecord (receiver, filter));
		}

		[Java ("unregisterReceiver", "(Landroid/content/BroadcastReceiver;)V")]
		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (r => r.Receiver == receiver);
		}

		/// <summary>Queues the intent for every receiver whose filter has its action; false when none has.</summary>
		[Java ("sendBroadcast", "(Landroid/content/Intent;)Z")]
		public bool SendBroadcast (Intent intent)
		{
			List<ReceiverRecord> matched;
			lock (receivers)
				matched = receivers.Where (r => r.Filter.HasAction (intent.Action)).ToList ();
			if (matched.Count == 0)
				return false;
			bool first;
			lock (pending) {
				first = pending.Count == 0;
				pending.Add (new BroadcastRecord (intent, matched));
			}
			if (first)
				Looper.MainLooper.Post (ExecutePendingBroadcasts);
			return true;
		}

		[Java ("sendBroadcastSync", "(Landroid/content/Intent;)V")]
		public void SendBroadcastSync (Intent intent)
		{
			if (SendBroadcast (intent))
				ExecutePendingBroadcasts ();
		}

		void ExecutePendingBroadcasts ()
		{
			while (true) {
				BroadcastRecord [] records;
				lock (pending) {
					records = pending.ToArray ();
					pending.Clear ();
				}
				if (records.Length == 0)
					return;
				foreach (var b in records)
					foreach (var r in b.Receivers)
						Vm.Invoke (r.Receiver, OnReceive, OnReceiveSig, appContext, b.Intent);
			}
		}

		[JavaClass ("android/support/v4/content/LocalBroadcastManager$ReceiverRecord")]
		sealed class ReceiverRecord : JavaObject {
			public readonly BroadcastReceiver Receiver;
			public readonly IntentFilter Filter;
			public ReceiverRecord (BroadcastReceiver receiver, IntentFilter filter) { Receiver = receiver; Filter = filter; }
		}

		[JavaClass ("android/support/v4/content/LocalBroadcastManager$BroadcastRecord")]
		sealed class BroadcastRecord : JavaObject {
			public readonly Intent Intent;
			public readonly List<ReceiverRecord> Receivers;
			public BroadcastRecord (Intent intent, List<ReceiverRecord> receivers) { Intent = intent; Receivers = receivers; }
		}
	}
}
