// Stand-in for the Android host: the Java side of android/support/v4/widget/AutoScrollHelper, its
// ClampedScroller and its ScrollAnimationRunnable. A touch inside the edges of the target's touch
// area sets a target velocity, stronger nearer the edge; while the target can scroll that way, a
// runnable posted to the main looper ramps the speed up by the host's clock and scrolls the target
// by the distance of each frame. Up or cancel ramps it down and stops it.
using System;
using Android.OS;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/widget/AutoScrollHelper")]
	public class AutoScrollHelperJ : JavaObject {
		public const int EdgeTypeInside = 0, EdgeTypeInsideExtend = 1, EdgeTypeOutside = 2;
		public const float NoMax = float.MaxValue, NoMin = 0;
		const int Horizontal = 0, Vertical = 1;

		readonly View target;
		readonly ClampedScrollerJ scroller = new ClampedScrollerJ ();
		readonly ScrollAnimationRunnableJ runnable;
		// The stand-in's figures until the Set… methods change them: edges a fifth of the touch
		// area, up to a target's size a second, ramps of half a second, no activation delay.
		readonly float [] relativeEdges = { 0.2f, 0.2f }, maximumEdges = { NoMax, NoMax };
		readonly float [] relativeVelocity = { 1, 1 }, minimumVelocity = { NoMin, NoMin }, maximumVelocity = { NoMax, NoMax };
		int edgeType = EdgeTypeInsideExtend, activationDelay;
		bool enabled, exclusive, animating, needsReset;
		long activationTime;

		[Java ("<init>", "(Landroid/view/View;)V")]
		protected AutoScrollHelperJ (View target)
		{
			this.target = target;
			runnable = new ScrollAnimationRunnableJ (this);
			scroller.SetRampUpDuration (500);
			scroller.SetRampDownDuration (500);
		}

		[Java ("isEnabled", "()Z")] public bool IsEnabled () => enabled;
		[Java ("isExclusive", "()Z")] public bool IsExclusive () => exclusive;

		[Java ("setEnabled", "(Z)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetEnabled (bool enabled)
		{
			if (this.enabled && !enabled)
				RequestStop ();
			this.enabled = enabled;
			return this;
		}

		[Java ("setExclusive", "(Z)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetExclusive (bool exclusive) { this.exclusive = exclusive; return this; }

		AutoScrollHelperJ Set (float [] figures, float horizontal, float vertical) { figures [Horizontal] = horizontal; figures [Vertical] = vertical; return this; }

		[Java ("setRelativeEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetRelativeEdges (float horizontal, float vertical) => Set (relativeEdges, horizontal, vertical);
		[Java ("setMaximumEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetMaximumEdges (float horizontalMax, float verticalMax) => Set (maximumEdges, horizontalMax, verticalMax);
		[Java ("setRelativeVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetRelativeVelocity (float horizontal, float vertical) => Set (relativeVelocity, horizontal, vertical);
		[Java ("setMinimumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetMinimumVelocity (float horizontalMin, float verticalMin) => Set (minimumVelocity, horizontalMin, verticalMin);
		[Java ("setMaximumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetMaximumVelocity (float horizontalMax, float verticalMax) => Set (maximumVelocity, horizontalMax, verticalMax);

		[Java ("setEdgeType", "(I)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetEdgeType (int type) { edgeType = type; return this; }
		[Java ("setActivationDelay", "(I)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetActivationDelay (int delayMillis) { activationDelay = delayMillis; return this; }
		[Java ("setRampUpDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetRampUpDuration (int durationMillis) { scroller.SetRampUpDuration (durationMillis); return this; }
		[Java ("setRampDownDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;")]
		public AutoScrollHelperJ SetRampDownDuration (int durationMillis) { scroller.SetRampDownDuration (durationMillis); return this; }

		[Java ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z")]
		public bool OnTouch (View v, MotionEvent ev)
		{
			if (!enabled)
				return false;
			switch (ev.Action) {
			case MotionEvent.ActionDown:
			case MotionEvent.ActionMove:
				scroller.SetTargetVelocity (TargetVelocity (Horizontal, ev.X, v.Width, target.Width), TargetVelocity (Vertical, ev.Y, v.Height, target.Height));
				if (!animating && ShouldAnimate ())
					StartAnimating ();
				break;
			case MotionEvent.ActionUp:
			case MotionEvent.ActionCancel:
				RequestStop ();
				break;
			}
			return exclusive && animating;
		}

		/// <summary>
		/// The velocity, in pixels a second, for a touch at the coordinate of a touch area of the
		/// size: zero outside the edges, else a share of the target's size a second that grows
		/// toward the edge (negative at the leading edge), kept within the minimum and maximum.
		/// </summary>
		float TargetVelocity (int direction, float coordinate, float sourceSize, float targetSize)
		{
			float edge = Math.Min (relativeEdges [direction] * sourceSize, maximumEdges [direction]);
			float value = EdgeValue (coordinate, sourceSize, edge);
			if (value == 0)
				return 0;
			float speed = Math.Clamp (Math.Abs (value) * relativeVelocity [direction] * targetSize, minimumVelocity [direction], maximumVelocity [direction]);
			return Math.Sign (value) * speed;
		}

		/// <summary>How deep into an edge the coordinate is, from -1 (the leading edge) to 1 (the trailing one), by the edge type.</summary>
		float EdgeValue (float coordinate, float size, float edge)
		{
			if (edge <= 0 || size <= 0)
				return 0;
			switch (edgeType) {
			case EdgeTypeOutside:
				if (coordinate < 0)
					return -Math.Min (1, -coordinate / edge);
				return coordinate > size ? Math.Min (1, (coordinate - size) / edge) : 0;
			case EdgeTypeInsideExtend:
				if (coordinate < 0)
					return -1;
				if (coordinate > size)
					return 1;
				goto default;
			default:
				if (coordinate < 0 || coordinate > size)
					return 0;
				if (coordinate < edge)
					return -(1 - coordinate / edge);
				return coordinate > size - edge ? 1 - (size - coordinate) / edge : 0;
			}
		}

		bool ShouldAnimate ()
		{
			int vertical = scroller.GetVerticalDirection (), horizontal = scroller.GetHorizontalDirection ();
			return vertical != 0 && Vm.Call<bool> (this, "canTargetScrollVertically", "(I)Z", vertical)
				|| horizontal != 0 && Vm.Call<bool> (this, "canTargetScrollHorizontally", "(I)Z", horizontal);
		}

		void StartAnimating ()
		{
			animating = needsReset = true;
			activationTime = SystemClock.UptimeMillis () + activationDelay;
			target.Post (runnable);
		}

		void RequestStop ()
		{
			if (needsReset)
				animating = false;
			else
				scroller.RequestStop ();
		}

		/// <summary>One frame: stops once the ramp is down or the target can't scroll, else scrolls by the frame's distance and comes again.</summary>
		internal void Frame ()
		{
			if (!animating)
				return;
			if (needsReset) {
				if (SystemClock.UptimeMillis () < activationTime) {
					target.Post (runnable);
					return;
				}
				needsReset = false;
				scroller.Start ();
			}
			if (scroller.IsFinished () || !ShouldAnimate ()) {
				animating = false;
				return;
			}
			scroller.ComputeScrollDelta ();
			Vm.Invoke (this, "scrollTargetBy", "(II)V", scroller.GetDeltaX (), scroller.GetDeltaY ());
			target.Post (runnable);
		}
	}

	[JavaClass ("android/support/v4/widget/AutoScrollHelper$ScrollAnimationRunnable")]
	public class ScrollAnimationRunnableJ : JavaObject {
		readonly AutoScrollHelperJ helper;

		internal ScrollAnimationRunnableJ (AutoScrollHelperJ helper) { this.helper = helper; }

		[Java ("run", "()V")]
		public void Run () => helper.Frame ();
	}

	/// <summary>
	/// A scroll at a target velocity that ramps up from its start and down from a stop request, by
	/// the host's clock; each computeScrollDelta gives the distance since the last.
	/// </summary>
	[JavaClass ("android/support/v4/widget/AutoScrollHelper$ClampedScroller")]
	public class ClampedScrollerJ : JavaObject {
		int rampUpDuration, rampDownDuration, deltaX, deltaY;
		float targetVelocityX, targetVelocityY, stopValue;
		long startTime = long.MinValue, stopTime = -1, deltaTime;

		[Java ("<init>", "()V")]
		public ClampedScrollerJ () {}

		[Java ("setRampUpDuration", "(I)V")] public void SetRampUpDuration (int durationMillis) => rampUpDuration = durationMillis;
		[Java ("setRampDownDuration", "(I)V")] public void SetRampDownDuration (int durationMillis) => rampDownDuration = durationMillis;
		[Java ("setTargetVelocity", "(FF)V")] public void SetTargetVelocity (float x, float y) { targetVelocityX = x; targetVelocityY = y; }
		[Java ("getHorizontalDirection", "()I")] public int GetHorizontalDirection () => Math.Sign (targetVelocityX);
		[Java ("getVerticalDirection", "()I")] public int GetVerticalDirection () => Math.Sign (targetVelocityY);
		[Java ("getDeltaX", "()I")] public int GetDeltaX () => deltaX;
		[Java ("getDeltaY", "()I")] public int GetDeltaY () => deltaY;

		[Java ("start", "()V")]
		public void Start ()
		{
			startTime = deltaTime = SystemClock.UptimeMillis ();
			stopTime = -1;
		}

		[Java ("requestStop", "()V")]
		public void RequestStop ()
		{
			long now = SystemClock.UptimeMillis ();
			stopValue = ValueAt (now);
			stopTime = now;
		}

		[Java ("isFinished", "()Z")]
		public bool IsFinished () => stopTime >= 0 && SystemClock.UptimeMillis () > stopTime + rampDownDuration;

		/// <summary>The ramp, from 0 to 1 over the ramp-up duration, and from where it stood back to 0 over the ramp-down one.</summary>
		float ValueAt (long now)
		{
			if (now < startTime)
				return 0;
			if (stopTime < 0 || now < stopTime)
				return rampUpDuration <= 0 ? 1 : Math.Clamp ((now - startTime) / (float) rampUpDuration, 0, 1);
			return rampDownDuration <= 0 ? 0 : stopValue * (1 - Math.Clamp ((now - stopTime) / (float) rampDownDuration, 0, 1));
		}

		[Java ("computeScrollDelta", "()V")]
		public void ComputeScrollDelta ()
		{
			if (startTime == long.MinValue)
				throw new InvalidOperationException ("java.lang.RuntimeException: Cannot compute scroll delta before calling start()");
			long now = SystemClock.UptimeMillis ();
			float scale = ValueAt (now) * (now - deltaTime) / 1000f;
			deltaTime = now;
			deltaX = (int) (scale * targetVelocityX);
			deltaY = (int) (scale * targetVelocityY);
		}
	}
}
