/*
 * Checks local broadcast delivery. A manager fetched through any context of one application keeps
 * receivers with their action filters. It queues each sent intent on the main looper until
 * RunPending drains it, and the sync path delivers at once.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Xunit;

public class ContentTests
{
	class Recorder : BroadcastReceiver {
		public readonly List<string> Received = new List<string> ();
		/// <summary>
		/// Joins the action and extra "n" with a colon, so one assertion checks both which intent
		/// arrived and what it carried.
		/// </summary>
		public override void OnReceive (Context context, Intent intent) => Received.Add (intent.Action + ":" + intent.GetStringExtra ("n"));
	}

	[Fact]
	public void BroadcastsReachTheMatchingReceiverWhenTheLooperRuns ()
	{
		var app = new Context ();
		var manager = LocalBroadcastManager.GetInstance (new Context (app));
		// A context wrapping app yields the same manager as app itself, so receivers registered
		// through either are shared.
		Assert.Same (manager, LocalBroadcastManager.GetInstance (app));
		var a = new Recorder ();
		var b = new Recorder ();
		manager.RegisterReceiver (a, new IntentFilter ("test.A"));
		manager.RegisterReceiver (b, new IntentFilter ("test.B"));

		Assert.True (manager.SendBroadcast (new Intent ("test.A").PutExtra ("n", "1")));
		Assert.Empty (a.Received);
		Looper.MainLooper.RunPending ();
		Assert.Equal (new [] { "test.A:1" }, a.Received);
		Assert.Empty (b.Received);

		manager.UnregisterReceiver (a);
		// With a unregistered, no filter matches test.A, so SendBroadcast reports false and
		// nothing is queued for the looper.
		Assert.False (manager.SendBroadcast (new Intent ("test.A")));
		Looper.MainLooper.RunPending ();
		Assert.Single (a.Received);
	}

	[Fact]
	public void SyncSendDeliversAtOnceAndUnmatchedActionsAreDropped ()
	{
		var manager = LocalBroadcastManager.GetInstance (new Context ());
		var receiver = new Recorder ();
		var filter = new IntentFilter ("test.C");
		filter.AddAction ("test.D");
		manager.RegisterReceiver (receiver, filter);
		manager.SendBroadcastSync (new Intent ("test.D").PutExtra ("n", "2"));
		manager.SendBroadcastSync (new Intent ("test.E"));
		Assert.Equal (new [] { "test.D:2" }, receiver.Received);
	}
}
