// Stand-in for the Android host: android.view's KeyEvent, View, ViewGroup, MotionEvent, Gravity,
// MenuItem and LayoutInflater, and android.R.id.home: plain managed classes that hold their state
// and are their own Java objects.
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

	/// <summary>
	/// A view inside the context that shows it, with its bounds in its parent (left, top, width and
	/// height) and a touch listener.
	/// </summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		[Register ("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
		public interface IOnTouchListener : IJavaObject {
			bool OnTouch (View v, MotionEvent e);
		}

		public View (Context context) { Context = context; }

		/// <summary>The base of a binding subclass, whose Java object is made by the subclass.</summary>
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context { get; }
		public bool Visible { get; set; } = true;

		/// <summary>The gravity of the view's layout params inside its parent (a Gravity value).</summary>
		public int LayoutGravity { get; set; }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public int Right => Left + Width;
		public int Bottom => Top + Height;

		public void Layout (int left, int top, int right, int bottom) { Left = left; Top = top; Width = right - left; Height = bottom - top; }
		public void OffsetLeftAndRight (int offset) => Left += offset;
		public void OffsetTopAndBottom (int offset) => Top += offset;

		public IOnTouchListener OnTouchListener { get; private set; }
		public void SetOnTouchListener (IOnTouchListener listener) => OnTouchListener = listener;

		/// <summary>Hands a touch to the listener; true when it took it.</summary>
		public bool DispatchTouchEvent (MotionEvent e) => OnTouchListener != null && OnTouchListener.OnTouch (this, e);

		/// <summary>Runs a Java Runnable on the main looper's next pump.</summary>
		public bool Post (object runnable)
		{
			Android.OS.Looper.MainLooper.Post (() => AndroidHost.Vm.Invoke (runnable, "run", "()V"));
			return true;
		}
	}

	/// <summary>A view that holds other views, in the order they were added (the last on top).</summary>
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) {}
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => children [index];
		public void AddView (View child) => children.Add (child);
		public void RemoveAllViews () => children.Clear ();
	}

	/// <summary>A touch: its action, where it is in the view's coordinates, its pointer and when it happened.</summary>
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		public const int ActionDown = 0, ActionUp = 1, ActionMove = 2, ActionCancel = 3;

		MotionEvent () {}

		public static MotionEvent Obtain (long downTime, long eventTime, int action, float x, float y, int metaState)
			=> new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, X = x, Y = y };

		public int Action { get; private set; }
		public float X { get; private set; }
		public float Y { get; private set; }
		public long DownTime { get; private set; }
		public long EventTime { get; private set; }

		/// <summary>One pointer, id 0.</summary>
		public int GetPointerId (int pointerIndex) => 0;
	}

	public static class Gravity {
		public const int Left = 3, Right = 5, Start = 0x00800003;

		/// <summary>Left or Right for a gravity (its horizontal part; Start and End read left to right).</summary>
		public static int Horizontal (int gravity) => gravity & 7;
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public interface IMenuItem : IJavaObject {
		int ItemId { get; }
	}

	/// <summary>An item of an options menu, with its id.</summary>
	[Register ("com/android/internal/view/menu/MenuItemImpl", DoNotGenerateAcw = true)]
	public class MenuItemImpl : Java.Lang.Object, IMenuItem {
		public MenuItemImpl (int itemId) { ItemId = itemId; }

		public int ItemId { get; }
	}

	/// <summary>Makes a new view for a layout id from the maker that the caller registered for it.</summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
		public LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }
		public Dictionary<int, Func<Context, View>> Layouts { get; } = new Dictionary<int, Func<Context, View>> ();

		public View Inflate (int resource)
			=> Layouts.TryGetValue (resource, out var make) ? make (Context)
				: throw Content.Res.Resources.NotFound (resource);
	}
}

namespace Android
{
	public static class Resource {
		public static class Id {
			/// <summary>The id of the options menu item for the action bar's home (up) button.</summary>
			public const int Home = 0x0102002c;
		}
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
