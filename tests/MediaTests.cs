/*
 * Exercises a transport mediator built over an activity or a view. Its calls and media key events
 * reach the performer's overrides, and state changes go to registered listeners and into a remote
 * control client. Player keeps a playing flag and a position, LoggingPlayer records key codes
 * before deferring to the base body, and Counter counts notifications.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Support.V4.Media;
using Android.Views;
using Xunit;

public class MediaTests
{
	class Player : TransportPerformer {
		public bool Playing;
		public long Position;
		public List<int> Buttons = new List<int> ();

		public override void OnStart () => Playing = true;
		public override void OnPause () => Playing = false;
		public override void OnStop () { Playing = false; Position = 0; }
		/// <summary>
		/// A negative position throws before assigning, so a failed seek leaves Position as it was.
		/// </summary>
		public override void OnSeekTo (long pos) => Position = pos >= 0 ? pos : throw new System.ArgumentOutOfRangeException (nameof (pos));
		public override bool OnIsPlaying () => Playing;
		public override long OnGetDuration () => 60000;
		public override long OnGetCurrentPosition () => Position;
	}

	/// <summary>Remembers media buttons and then lets the Java body handle them.</summary>
	class LoggingPlayer : Player {
		public override bool OnMediaButtonDown (int keyCode, KeyEvent e)
		{
			Buttons.Add (keyCode);
			// The test relies on the base body to toggle playback, so the key is logged first and
			// then still passed on.
			return base.OnMediaButtonDown (keyCode, e);
		}
	}

	class Counter : TransportStateListener {
		public int Playing, Controls;
		public TransportController Last;

		public override void OnPlayingChanged (TransportController controller) { Playing++; Last = controller; }
		public override void OnTransportControlsChanged (TransportController controller) => Controls++;
	}

	static TransportMediator Mediator (TransportPerformer player) => new TransportMediator (new Activity (new Context (), "com.example.Player"), player);

	[Fact]
	public void TheMediatorDrivesThePerformerAndTellsItsListeners ()
	{
		var player = new Player ();
		var mediator = Mediator (player);
		var listener = new Counter ();
		mediator.RegisterStateListener (listener);

		mediator.StartPlaying ();
		mediator.SeekTo (30000);
		Assert.True (mediator.IsPlaying);
		Assert.Equal (30000, mediator.CurrentPosition);
		Assert.Equal (60000, mediator.Duration);
		// Live reference count before the throwing seek: the exception coming back from the
		// override must leave no references behind, and the position must stay 30000.
		int refs = AndroidHost.Vm.LiveRefs;
		Assert.Throws<System.ArgumentOutOfRangeException> (() => mediator.SeekTo (-5));
		Assert.Equal ((refs, 30000L), (AndroidHost.Vm.LiveRefs, mediator.CurrentPosition));
		// Only StartPlaying changed the playing state; the seek caused no notification.
		Assert.Equal (1, listener.Playing);
		Assert.Same (mediator, listener.Last);

		Assert.True (mediator.DispatchKeyEvent (new KeyEvent (KeyEvent.ActionDown, TransportMediator.KeycodeMediaPause)));
		Assert.False (player.Playing);

		// RefreshState notifies both callbacks once more, bringing the counts to 2 and 1.
		mediator.RefreshState ();
		Assert.Equal ((2, 1), (listener.Playing, listener.Controls));
		var client = (RemoteControlClient) mediator.RemoteControlClient;
		Assert.Equal (RemoteControlClient.PlaystatePaused, client.PlaybackState);
		// While paused, the expected controls are play, play-pause, pause and stop, and buffering
		// reports fully loaded.
		Assert.Equal (TransportMediator.FlagKeyMediaPlay | TransportMediator.FlagKeyMediaPlayPause | TransportMediator.FlagKeyMediaPause | TransportMediator.FlagKeyMediaStop, mediator.TransportControlFlags);
		Assert.Equal (100, mediator.BufferPercentage);
	}

	[Fact]
	public void OnlyMediaKeysAreHandledAndTheDefaultBodyTogglesPlayPause ()
	{
		var player = new LoggingPlayer ();
		var mediator = new TransportMediator (new View (new Context ()), player);
		// Key 29 is not treated as a media key: dispatch returns false and the performer never
		// sees it.
		Assert.False (mediator.DispatchKeyEvent (new KeyEvent (KeyEvent.ActionDown, 29)));
		Assert.True (mediator.DispatchKeyEvent (new KeyEvent (KeyEvent.ActionDown, 85)));
		Assert.True (player.Playing);
		// Key up is consumed but not passed to OnMediaButtonDown, so only the two downs are logged
		// and playback toggles twice.
		Assert.True (mediator.DispatchKeyEvent (new KeyEvent (KeyEvent.ActionUp, 85)));
		Assert.True (mediator.DispatchKeyEvent (new KeyEvent (KeyEvent.ActionDown, 85)));
		Assert.False (player.Playing);
		Assert.Equal (new [] { 85, 85 }, player.Buttons);
	}

	[Fact]
	public void AnUnregisteredOrDestroyedListenerHearsNothing ()
	{
		var mediator = Mediator (new Player ());
		var gone = new Counter ();
		var destroyed = new Counter ();
		mediator.RegisterStateListener (gone);
		mediator.RegisterStateListener (destroyed);
		mediator.UnregisterStateListener (gone);
		mediator.StopPlaying ();
		// Only the listener still registered hears the stop.
		Assert.Equal ((0, 1), (gone.Playing, destroyed.Playing));
		mediator.Destroy ();
		// After Destroy, no listener is told anything and the remote control client is gone.
		mediator.RefreshState ();
		Assert.Equal (1, destroyed.Playing);
		Assert.Null (mediator.RemoteControlClient);
	}
}
