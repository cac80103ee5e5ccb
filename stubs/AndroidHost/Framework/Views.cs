// Stand-in for the Android host: android.view's KeyEvent, View, ViewGroup and LayoutInflater, plain managed classes that hold
// their state and are their own Java objects.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	/// <summary>A key press (ActionDown) or release (ActionUp) of a key code.</summary>
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object {
		public const int ActionDown = 0, ActionUp = 1;

		public KeyEvent (int action, int keyCode) { Action = action; KeyCode = keyCode; }

		public int Action { get; }
		public int KeyCode { get; }
	}

	/// <summary>A view inside the context that shows it.</summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (Context context) { Context = context; }

		public Context Context { get; }
		public bool Visible { get; set; } = true;
	}

	/// <summary>A view that holds other views.</summary>
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		public ViewGroup (Context context) : base (context) {}
	}

	/// <summary>Makes a new view for a layout id from the maker that the caller registered for it.</summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
		public LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }
		public Dictionary<int, Func<Context, View>> Layouts { get; } = new Dictionary<int, Func<Context, View>> ();

		public View Inflate (int resource)
			=> Layouts.TryGetValue (resource, out var make) ? make (Context)
				: throw new InvalidOperationException ($"android.content.res.Resources$NotFoundException: Resource ID #0x{resource:x}");
	}
}

namespace Android.Media
{
	/// <summary>The lock-screen controls: the playback state and the transport flags that they show.</summary>
	[Register ("android/media/RemoteControlClient", DoNotGenerateAcw = true)]
	public class RemoteControlClient : Java.Lang.Object {
		public const int PlaystateStopped = 1, PlaystatePaused = 2, PlaystatePlaying = 3;

		public int PlaybackState { get; set; } = PlaystateStopped;
		public int TransportControlFlags { get; set; }
	}
}
