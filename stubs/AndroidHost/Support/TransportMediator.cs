// Stand-in for the Android host: the Java side of android/support/v4/media's TransportController,
// TransportMediator, TransportPerformer and TransportStateListener. The mediator sends playback
// commands and media keys to its performer and tells its listeners what changed.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Media;
using Android.Views;

namespace AndroidHost.Support
{
	/// <summary>
	/// The activity and view are ignored in this stub, and each mediator makes a remote control
	/// client at once. The support library takes the window's view and the audio service from them,
	/// and makes a client only on platforms that have one.
	/// </summary>
	[JavaClass ("android/support/v4/media/TransportController")]
	public abstract class TransportControllerJ : JavaObject {
		const string Listener = "(Landroid/support/v4/media/TransportStateListener;)V";

		[Java ("startPlaying", "()V")] public abstract void StartPlaying ();
		[Java ("pausePlaying", "()V")] public abstract void PausePlaying ();
		[Java ("stopPlaying", "()V")] public abstract void StopPlaying ();
		[Java ("seekTo", "(J)V")] public abstract void SeekTo (long pos);
		[Java ("isPlaying", "()Z")] public abstract bool IsPlaying ();
		[Java ("getDuration", "()J")] public abstract long GetDuration ();
		[Java ("getCurrentPosition", "()J")] public abstract long GetCurrentPosition ();
		[Java ("getBufferPercentage", "()I")] public abstract int GetBufferPercentage ();
		[Java ("getTransportControlFlags", "()I")] public abstract int GetTransportControlFlags ();
		[Java ("registerStateListener", Listener)] public abstract void RegisterStateListener (object listener);
		[Java ("unregisterStateListener", Listener)] public abstract void UnregisterStateListener (object listener);
	}

	[JavaClass ("android/support/v4/media/TransportMediator")]
	public class TransportMediatorJ : TransportControllerJ {
		const string Changed = "(Landroid/support/v4/media/TransportController;)V", Button = "(ILandroid/view/KeyEvent;)Z";
		static readonly HashSet<int> mediaKeys = new HashSet<int> { 79, 85, 86, 87, 88, 89, 90, 91, 126, 127, 130 };
		readonly object performer;
		readonly List<object> listeners = new List<object> ();
		RemoteControlClient client = new RemoteControlClient ();

		[Java ("<init>", "(Landroid/app/Activity;Landroid/support/v4/media/TransportPerformer;)V")]
		public TransportMediatorJ (Context activity, object performer) { this.performer = performer; }

		[Java ("<init>", "(Landroid/view/View;Landroid/support/v4/media/TransportPerformer;)V")]
		public TransportMediatorJ (View view, object performer) { this.performer = performer; }

		T Ask<T> (string name, string sig, params object [] args) => Vm.Call<T> (performer, name, sig, args);

		void Tell (string name)
		{
			foreach (var l in listeners.ToArray ())
				Vm.Invoke (l, name, Changed, this);
		}

		void ReportPlayingChanged ()
		{
			if (client != null)
				client.PlaybackState = IsPlaying () ? RemoteControlClient.PlaystatePlaying : RemoteControlClient.PlaystatePaused;
			Tell ("onPlayingChanged");
		}

		public override void StartPlaying () { Vm.Invoke (performer, "onStart", "()V"); ReportPlayingChanged (); }
		public override void PausePlaying () { Vm.Invoke (performer, "onPause", "()V"); ReportPlayingChanged (); }

		public override void StopPlaying ()
		{
			Vm.Invoke (performer, "onStop", "()V");
			ReportPlayingChanged ();
			if (client != null)
				client.PlaybackState = RemoteControlClient.PlaystateStopped;
		}

		public override void SeekTo (long pos) => Vm.Invoke (performer, "onSeekTo", "(J)V", pos);
		public override bool IsPlaying () => Ask<bool> ("onIsPlaying", "()Z");
		public override long GetDuration () => Ask<long> ("onGetDuration", "()J");
		public override long GetCurrentPosition () => Ask<long> ("onGetCurrentPosition", "()J");
		public override int GetBufferPercentage () => Ask<int> ("onGetBufferPercentage", "()I");
		public override int GetTransportControlFlags () => Ask<int> ("onGetTransportControlFlags", "()I");
		public override void RegisterStateListener (object listener) => listeners.Add (listener);
		public override void UnregisterStateListener (object listener) => listeners.Remove (listener);

		/// <summary>Gives a media key's press or release to the performer; other keys are not handled.</summary>
		[Java ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z")]
		public bool DispatchKeyEvent (KeyEvent e)
		{
			if (!mediaKeys.Contains (e.KeyCode))
				return false;
			return Ask<bool> (e.Action == KeyEvent.ActionDown ? "onMediaButtonDown" : "onMediaButtonUp", Button, e.KeyCode, e);
		}

		[Java ("refreshState", "()V")]
		public void RefreshState ()
		{
			ReportPlayingChanged ();
			if (client != null)
				client.TransportControlFlags = GetTransportControlFlags ();
			Tell ("onTransportControlsChanged");
		}

		[Java ("getRemoteControlClient", "()Ljava/lang/Object;")]
		public object GetRemoteControlClient () => client;

		[Java ("destroy", "()V")]
		public void Destroy ()
		{
			listeners.Clear ();
			client = null;
		}
	}

	[JavaClass ("android/support/v4/media/TransportPerformer")]
	public class TransportPerformerJ : JavaObject {
		const int KeyHeadsetHook = 79, KeyPlayPause = 85, KeyStop = 86, KeyPlay = 126, KeyPause = 127, AudioFocusLoss = -1;

		[Java ("<init>", "()V")]
		public TransportPerformerJ () {}

		static Exception Abstract (string method) => Vm.AbstractMethodError (method, "android/support/v4/media/TransportPerformer");

		[Java ("onStart", "()V")] public void OnStart () => throw Abstract ("onStart()V");
		[Java ("onStop", "()V")] public void OnStop () => throw Abstract ("onStop()V");
		[Java ("onPause", "()V")] public void OnPause () => throw Abstract ("onPause()V");
		[Java ("onSeekTo", "(J)V")] public void OnSeekTo (long pos) => throw Abstract ("onSeekTo(J)V");
		[Java ("onIsPlaying", "()Z")] public bool OnIsPlaying () => throw Abstract ("onIsPlaying()Z");
		[Java ("onGetDuration", "()J")] public long OnGetDuration () => throw Abstract ("onGetDuration()J");
		[Java ("onGetCurrentPosition", "()J")] public long OnGetCurrentPosition () => throw Abstract ("onGetCurrentPosition()J");

		[Java ("onGetBufferPercentage", "()I")]
		public int OnGetBufferPercentage () => 100;

		/// <summary>Play, play-pause, pause and stop.</summary>
		[Java ("onGetTransportControlFlags", "()I")]
		public int OnGetTransportControlFlags () => 4 | 8 | 16 | 32;

		/// <summary>Pauses playback when the audio focus is lost for good.</summary>
		[Java ("onAudioFocusChange", "(I)V")]
		public void OnAudioFocusChange (int focusChange)
		{
			// On a permanent loss the support library feeds a pause key press and release to
			// onMediaButtonDown and onMediaButtonUp, whatever onIsPlaying says. This stub calls
			// onPause directly, and only while playing.
			if (focusChange == AudioFocusLoss && Vm.Call<bool> (this, "onIsPlaying", "()Z"))
				Vm.Invoke (this, "onPause", "()V");
		}

		/// <summary>Plays, pauses, stops or toggles by the key code; says the key was handled.</summary>
		[Java ("onMediaButtonDown", "(ILandroid/view/KeyEvent;)Z")]
		public bool OnMediaButtonDown (int keyCode, KeyEvent e)
		{
			switch (keyCode) {
			case KeyPlay: Vm.Invoke (this, "onStart", "()V"); break;
			case KeyPause: Vm.Invoke (this, "onPause", "()V"); break;
			case KeyStop: Vm.Invoke (this, "onStop", "()V"); break;
			case KeyPlayPause:
			case KeyHeadsetHook:
				Vm.Invoke (this, Vm.Call<bool> (this, "onIsPlaying", "()Z") ? "onPause" : "onStart", "()V");
				break;
			}
			return true;
		}

		[Java ("onMediaButtonUp", "(ILandroid/view/KeyEvent;)Z")]
		public bool OnMediaButtonUp (int keyCode, KeyEvent e) => true;
	}

	[JavaClass ("android/support/v4/media/TransportStateListener")]
	public class TransportStateListenerJ : JavaObject {
		const string Changed = "(Landroid/support/v4/media/TransportController;)V";

		[Java ("<init>", "()V")]
		public TransportStateListenerJ () {}

		[Java ("onPlayingChanged", Changed)]
		public void OnPlayingChanged (object controller) {}

		[Java ("onTransportControlsChanged", Changed)]
		public void OnTransportControlsChanged (object controller) {}
	}
}
