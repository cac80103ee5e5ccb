// Stand-in for the Android host: the Java side of android/support/v4/widget/ViewDragHelper and its
// Callback. The helper follows one pointer over a parent's children: a touch offers the top child
// under it to the callback, a move past the touch slop drags the captured child (clamped by the
// callback), and a release hands the velocity to the callback, which may settle the child at a
// target that continueSettling reaches in steps by the host's clock. Touches near the tracked
// edges are reported as edge touches and edge drags.
using System;
using Android.OS;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/widget/ViewDragHelper$Callback")]
	public class ViewDragHelperCallbackJ : JavaObject {
		[Java ("<init>", "()V")]
		protected ViewDragHelperCallbackJ () {}

		[Java ("onViewDragStateChanged", "(I)V")] public void OnViewDragStateChanged (int state) {}
		[Java ("onViewPositionChanged", "(Landroid/view/View;IIII)V")] public void OnViewPositionChanged (View changedView, int left, int top, int dx, int dy) {}
		[Java ("onViewCaptured", "(Landroid/view/View;I)V")] public void OnViewCaptured (View capturedChild, int activePointerId) {}
		[Java ("onViewReleased", "(Landroid/view/View;FF)V")] public void OnViewReleased (View releasedChild, float xvel, float yvel) {}
		[Java ("onEdgeTouched", "(II)V")] public void OnEdgeTouched (int edgeFlags, int pointerId) {}
		[Java ("onEdgeLock", "(I)Z")] public bool OnEdgeLock (int edgeFlags) => false;
		[Java ("onEdgeDragStarted", "(II)V")] public void OnEdgeDragStarted (int edgeFlags, int pointerId) {}
		[Java ("getOrderedChildIndex", "(I)I")] public int GetOrderedChildIndex (int index) => index;
		[Java ("getViewHorizontalDragRange", "(Landroid/view/View;)I")] public int GetViewHorizontalDragRange (View child) => 0;
		[Java ("getViewVerticalDragRange", "(Landroid/view/View;)I")] public int GetViewVerticalDragRange (View child) => 0;
		[Java ("tryCaptureView", "(Landroid/view/View;I)Z")] public bool TryCaptureView (View child, int pointerId) => throw Vm.AbstractMethodError ("tryCaptureView", "android/support/v4/widget/ViewDragHelper$Callback");
		[Java ("clampViewPositionHorizontal", "(Landroid/view/View;II)I")] public int ClampViewPositionHorizontal (View child, int left, int dx) => 0;
		[Java ("clampViewPositionVertical", "(Landroid/view/View;II)I")] public int ClampViewPositionVertical (View child, int top, int dy) => 0;
	}

	[JavaClass ("android/support/v4/widget/ViewDragHelper")]
	public class ViewDragHelperJ : JavaObject {
		public const int StateIdle = 0, StateDragging = 1, StateSettling = 2, InvalidPointer = -1;
		public const int EdgeLeft = 1, EdgeRight = 2, EdgeTop = 4, EdgeBottom = 8;
		public const int DirectionHorizontal = 1, DirectionVertical = 2;
		/// <summary>The host's touch slop and edge size, in pixels, and how long a settle takes per pixel.</summary>
		const int HostTouchSlop = 16, HostEdgeSize = 20, SettleMillisPerPixel = 2;

		readonly ViewGroup parent;
		readonly object callback;
		readonly int touchSlop;
		/// <summary>
		/// This is fixed at 100 pixels a second here. The support library starts from the
		/// platform's scaled minimum fling velocity.
		/// </summary>
		float minVelocity = 100;
		int dragState = StateIdle, activePointerId = InvalidPointer, trackingEdges;
		View capturedView;
		bool pointerDown, releaseInProgress;
		float initialX, initialY, lastX, lastY, xVelocity, yVelocity;
		long lastTime;
		int initialEdgesTouched, edgeDragsInProgress, edgeDragsLocked;
		int settleStartLeft, settleStartTop, settleFinalLeft, settleFinalTop;
		long settleStart, settleDuration;

		ViewDragHelperJ (ViewGroup parent, float sensitivity, object callback)
		{
			this.parent = parent ?? throw new ArgumentException ("Parent view may not be null");
			this.callback = callback ?? throw new ArgumentException ("Callback may not be null");
			touchSlop = (int) (HostTouchSlop * (1 / sensitivity));
		}

		[Java ("create", "(Landroid/view/ViewGroup;Landroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;")]
		public static ViewDragHelperJ Create (ViewGroup forParent, object cb) => new ViewDragHelperJ (forParent, 1, cb);

		/// <summary>A higher sensitivity makes a smaller touch slop.</summary>
		[Java ("create", "(Landroid/view/ViewGroup;FLandroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;")]
		public static ViewDragHelperJ Create (ViewGroup forParent, float sensitivity, object cb) => new ViewDragHelperJ (forParent, sensitivity, cb);

		T Ask<T> (string method, string sig, params object [] args) => Vm.Call<T> (callback, method, sig, args);
		void Tell (string method, string sig, params object [] args) => Vm.Invoke (callback, method, sig, args);

		[Java ("getActivePointerId", "()I")] public int GetActivePointerId () => activePointerId;
		[Java ("getCapturedView", "()Landroid/view/View;")] public View GetCapturedView () => capturedView;
		/// <summary>
		/// This is twenty pixels here. The support library scales its 20 dp edge by the display
		/// density.
		/// </summary>
		[Java ("getEdgeSize", "()I")] public int GetEdgeSize () => HostEdgeSize;
		[Java ("getMinVelocity", "()F")] public float GetMinVelocity () => minVelocity;
		[Java ("setMinVelocity", "(F)V")] public void SetMinVelocity (float minVel) => minVelocity = minVel;
		[Java ("getTouchSlop", "()I")] public int GetTouchSlop () => touchSlop;
		[Java ("getViewDragState", "()I")] public int GetViewDragState () => dragState;
		[Java ("setEdgeTrackingEnabled", "(I)V")] public void SetEdgeTrackingEnabled (int edgeFlags) => trackingEdges = edgeFlags;
		/// <summary>
		/// Only pointer id 0 can count as down here. The support library keeps a down flag for each
		/// pointer id.
		/// </summary>
		[Java ("isPointerDown", "(I)Z")] public bool IsPointerDown (int pointerId) => pointerDown && pointerId == 0;
		[Java ("isEdgeTouched", "(I)Z")] public bool IsEdgeTouched (int edges) => pointerDown && (initialEdgesTouched & edges) != 0;
		[Java ("isEdgeTouched", "(II)Z")] public bool IsEdgeTouched (int edges, int pointerId) => IsPointerDown (pointerId) && (initialEdgesTouched & edges) != 0;

		void SetDragState (int state)
		{
			// On each call the support library first removes any idle runnable that
			// continueSettling posted. This stub leaves it queued, so it still runs after a later
			// state change.
			if (dragState == state)
				return;
			dragState = state;
			Tell ("onViewDragStateChanged", "(I)V", state);
			if (state == StateIdle)
				capturedView = null;
		}

		[Java ("captureChildView", "(Landroid/view/View;I)V")]
		public void CaptureChildView (View childView, int activePointerId)
		{
			if (!IsChild (childView))
				throw new ArgumentException ("captureChildView: parameter must be a descendant of the ViewDragHelper's tracked parent view");
			capturedView = childView;
			this.activePointerId = activePointerId;
			Tell ("onViewCaptured", "(Landroid/view/View;I)V", childView, activePointerId);
			SetDragState (StateDragging);
		}

		bool IsChild (View view)
		{
			for (int i = 0; i < parent.ChildCount; i++)
				if (parent.GetChildAt (i) == view)
					return true;
			return false;
		}

		/// <summary>Captures the child when it is captured already or the callback takes it.</summary>
		bool TryCaptureViewForDrag (View toCapture, int pointerId)
		{
			if (toCapture == capturedView && activePointerId == pointerId)
				return true;
			if (toCapture != null && Ask<bool> ("tryCaptureView", "(Landroid/view/View;I)Z", toCapture, pointerId)) {
				CaptureChildView (toCapture, pointerId);
				return true;
			}
			return false;
		}

		/// <summary>The top child under the point, in the callback's drawing order.</summary>
		[Java ("findTopChildUnder", "(II)Landroid/view/View;")]
		public View FindTopChildUnder (int x, int y)
		{
			for (int i = parent.ChildCount - 1; i >= 0; i--) {
				var child = parent.GetChildAt (Ask<int> ("getOrderedChildIndex", "(I)I", i));
				if (IsViewUnder (child, x, y))
					return child;
			}
			return null;
		}

		[Java ("isViewUnder", "(Landroid/view/View;II)Z")]
		public bool IsViewUnder (View view, int x, int y) => view != null && x >= view.Left && x < view.Right && y >= view.Top && y < view.Bottom;

		[Java ("isCapturedViewUnder", "(II)Z")]
		public bool IsCapturedViewUnder (int x, int y) => IsViewUnder (capturedView, x, y);

		/// <summary>Whether the pointer has moved from where it went down past the slop in the directions.</summary>
		[Java ("checkTouchSlop", "(I)Z")]
		public bool CheckTouchSlop (int directions) => CheckTouchSlop (directions, 0);

		[Java ("checkTouchSlop", "(II)Z")]
		public bool CheckTouchSlop (int directions, int pointerId)
		{
			if (!IsPointerDown (pointerId))
				return false;
			return PastSlop ((directions & DirectionHorizontal) != 0, (directions & DirectionVertical) != 0, lastX - initialX, lastY - initialY);
		}

		bool PastSlop (bool horizontal, bool vertical, float dx, float dy)
		{
			if (horizontal && vertical)
				return dx * dx + dy * dy > touchSlop * touchSlop;
			return horizontal ? Math.Abs (dx) > touchSlop : vertical && Math.Abs (dy) > touchSlop;
		}

		/// <summary>Past the slop along the directions in which the callback lets the child be dragged.</summary>
		bool CheckTouchSlop (View child, float dx, float dy)
		{
			if (child == null)
				return false;
			return PastSlop (Ask<int> ("getViewHorizontalDragRange", "(Landroid/view/View;)I", child) > 0,
				Ask<int> ("getViewVerticalDragRange", "(Landroid/view/View;)I", child) > 0, dx, dy);
		}

		int EdgesAt (float x, float y)
			=> (x < HostEdgeSize ? EdgeLeft : 0) | (y < HostEdgeSize ? EdgeTop : 0)
				| (x > parent.Width - HostEdgeSize ? EdgeRight : 0) | (y > parent.Height - HostEdgeSize ? EdgeBottom : 0);

		/// <summary>Starts an edge drag for each touched edge that the pointer moves away from past the slop, unless the callback locks it.</summary>
		void ReportNewEdgeDrags (float dx, float dy, int pointerId)
		{
			int dragged = 0;
			foreach (var (edge, away, along) in new [] { (EdgeLeft, dx, dy), (EdgeTop, dy, dx), (EdgeRight, -dx, dy), (EdgeBottom, -dy, dx) }) {
				if ((initialEdgesTouched & trackingEdges & edge) == 0 || ((edgeDragsInProgress | edgeDragsLocked) & edge) != 0)
					continue;
				if (Math.Abs (along) > touchSlop && Math.Abs (along) > Math.Abs (away)) {
					if (Ask<bool> ("onEdgeLock", "(I)Z", edge))
						edgeDragsLocked |= edge;
					continue;
				}
				if (away > touchSlop)
					dragged |= edge;
			}
			if (dragged != 0) {
				edgeDragsInProgress |= dragged;
				Tell ("onEdgeDragStarted", "(II)V", dragged, pointerId);
			}
		}

		void Down (MotionEvent ev)
		{
			initialX = lastX = ev.X;
			initialY = lastY = ev.Y;
			lastTime = ev.EventTime;
			xVelocity = yVelocity = 0;
			pointerDown = true;
			edgeDragsInProgress = edgeDragsLocked = 0;
			initialEdgesTouched = EdgesAt (ev.X, ev.Y);
			if ((initialEdgesTouched & trackingEdges) != 0)
				Tell ("onEdgeTouched", "(II)V", initialEdgesTouched & trackingEdges, ev.GetPointerId (0));
		}

		/// <summary>Records the move and its velocity, in pixels a second, zero below the minimum.</summary>
		void Track (MotionEvent ev)
		{
			// Velocity comes from the last two samples only, with no upper limit: 12 pixels in 8
			// ms gives 1500 pixels a second. The support library fits a VelocityTracker over
			// recent samples and caps the result at the maximum fling velocity.
			long elapsed = ev.EventTime - lastTime;
			if (elapsed > 0) {
				xVelocity = (ev.X - lastX) * 1000 / elapsed;
				yVelocity = (ev.Y - lastY) * 1000 / elapsed;
				if (Math.Abs (xVelocity) < minVelocity) xVelocity = 0;
				if (Math.Abs (yVelocity) < minVelocity) yVelocity = 0;
			}
			lastX = ev.X;
			lastY = ev.Y;
			lastTime = ev.EventTime;
		}

		[Java ("shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z")]
		public bool ShouldInterceptTouchEvent (MotionEvent ev)
		{
			int pointerId = ev.GetPointerId (0);
			// Only the first pointer is followed, and pointer-down and pointer-up actions fall
			// through. The support library tracks every pointer and can hand a drag to another
			// pointer when the active one lifts.
			switch (ev.Action) {
			case MotionEvent.ActionDown:
				Down (ev);
				var child = FindTopChildUnder ((int) ev.X, (int) ev.Y);
				if (child != null && child == capturedView && dragState == StateSettling)
					TryCaptureViewForDrag (child, pointerId);
				break;
			case MotionEvent.ActionMove:
				float dx = ev.X - initialX, dy = ev.Y - initialY;
				Track (ev);
				var under = FindTopChildUnder ((int) initialX, (int) initialY);
				if (CheckTouchSlop (under, dx, dy))
					TryCaptureViewForDrag (under, pointerId);
				else
					ReportNewEdgeDrags (dx, dy, pointerId);
				break;
			case MotionEvent.ActionUp:
			case MotionEvent.ActionCancel:
				Cancel ();
				break;
			}
			return dragState == StateDragging;
		}

		[Java ("processTouchEvent", "(Landroid/view/MotionEvent;)V")]
		public void ProcessTouchEvent (MotionEvent ev)
		{
			int pointerId = ev.GetPointerId (0);
			switch (ev.Action) {
			case MotionEvent.ActionDown:
				Down (ev);
				TryCaptureViewForDrag (FindTopChildUnder ((int) ev.X, (int) ev.Y), pointerId);
				break;
			case MotionEvent.ActionMove:
				float moveX = ev.X - lastX, moveY = ev.Y - lastY;
				Track (ev);
				if (dragState != StateDragging) {
					float dx = ev.X - initialX, dy = ev.Y - initialY;
					var under = FindTopChildUnder ((int) initialX, (int) initialY);
					if (!CheckTouchSlop (under, dx, dy) || !TryCaptureViewForDrag (under, pointerId)) {
						ReportNewEdgeDrags (dx, dy, pointerId);
						break;
					}
				}
				DragTo (capturedView.Left + (int) moveX, capturedView.Top + (int) moveY, (int) moveX, (int) moveY);
				break;
			case MotionEvent.ActionUp:
				if (dragState == StateDragging)
					DispatchViewReleased (xVelocity, yVelocity);
				Cancel ();
				break;
			case MotionEvent.ActionCancel:
				if (dragState == StateDragging)
					DispatchViewReleased (0, 0);
				Cancel ();
				break;
			}
		}

		/// <summary>Moves the captured child toward the position as far as the callback's clamps allow.</summary>
		void DragTo (int left, int top, int dx, int dy)
		{
			int oldLeft = capturedView.Left, oldTop = capturedView.Top;
			int clampedX = dx != 0 ? Ask<int> ("clampViewPositionHorizontal", "(Landroid/view/View;II)I", capturedView, left, dx) : oldLeft;
			int clampedY = dy != 0 ? Ask<int> ("clampViewPositionVertical", "(Landroid/view/View;II)I", capturedView, top, dy) : oldTop;
			MoveCaptured (clampedX, clampedY);
		}

		void MoveCaptured (int left, int top)
		{
			int dx = left - capturedView.Left, dy = top - capturedView.Top;
			if (dx == 0 && dy == 0)
				return;
			capturedView.OffsetLeftAndRight (dx);
			capturedView.OffsetTopAndBottom (dy);
			Tell ("onViewPositionChanged", "(Landroid/view/View;IIII)V", capturedView, left, top, dx, dy);
		}

		void DispatchViewReleased (float xvel, float yvel)
		{
			releaseInProgress = true;
			Tell ("onViewReleased", "(Landroid/view/View;FF)V", capturedView, xvel, yvel);
			releaseInProgress = false;
			if (dragState == StateDragging)
				SetDragState (StateIdle);
		}

		[Java ("cancel", "()V")]
		public void Cancel ()
		{
			activePointerId = InvalidPointer;
			pointerDown = false;
			initialEdgesTouched = edgeDragsInProgress = edgeDragsLocked = 0;
		}

		/// <summary>
		/// Cancels the touch and ends all motion: a settle ends at once with the child at its target,
		/// and the helper goes idle with nothing captured.
		/// </summary>
		[Java ("abort", "()V")]
		public void Abort ()
		{
			Cancel ();
			if (dragState == StateSettling)
				MoveCaptured (settleFinalLeft, settleFinalTop);
			SetDragState (StateIdle);
		}

		[Java ("settleCapturedViewAt", "(II)Z")]
		public bool SettleCapturedViewAt (int finalLeft, int finalTop)
		{
			if (!releaseInProgress)
				throw new InvalidOperationException ("java.lang.IllegalStateException: Cannot settleCapturedViewAt outside of a call to Callback#onViewReleased");
			return ForceSettleCapturedViewAt (finalLeft, finalTop);
		}

		[Java ("smoothSlideViewTo", "(Landroid/view/View;II)Z")]
		public bool SmoothSlideViewTo (View child, int finalLeft, int finalTop)
		{
			capturedView = child;
			activePointerId = InvalidPointer;
			bool settling = ForceSettleCapturedViewAt (finalLeft, finalTop);
			if (!settling && dragState == StateIdle)
				capturedView = null;
			return settling;
		}

		/// <summary>Flings toward the bound on the side of the release velocity, or stays (within the bounds) where it is still.</summary>
		[Java ("flingCapturedView", "(IIII)V")]
		public void FlingCapturedView (int minLeft, int minTop, int maxLeft, int maxTop)
		{
			if (!releaseInProgress)
				throw new InvalidOperationException ("java.lang.IllegalStateException: Cannot flingCapturedView outside of a call to Callback#onViewReleased");
			int Target (float velocity, int at, int min, int max) => velocity > 0 ? max : velocity < 0 ? min : Math.Clamp (at, min, max);
			// The support library flings with a scroller, so friction decides where within the
			// bounds the child stops. This stub goes straight to a bound unless that axis's
			// velocity is zero.
			ForceSettleCapturedViewAt (Target (xVelocity, capturedView.Left, minLeft, maxLeft), Target (yVelocity, capturedView.Top, minTop, maxTop));
		}

		bool ForceSettleCapturedViewAt (int finalLeft, int finalTop)
		{
			int dx = finalLeft - capturedView.Left, dy = finalTop - capturedView.Top;
			// When there is no distance to cover, the support library also aborts its scroller and
			// sets the state to idle. This stub only returns false and leaves the state as it was.
			if (dx == 0 && dy == 0)
				return false;
			(settleStartLeft, settleStartTop, settleFinalLeft, settleFinalTop) = (capturedView.Left, capturedView.Top, finalLeft, finalTop);
			settleStart = SystemClock.UptimeMillis ();
			// The larger axis sets the time: a move of 150 by 40 pixels takes 300 ms, stepped in a
			// straight line at even speed. The support library eases the move and derives the
			// duration from distance and velocity, up to a cap.
			settleDuration = Math.Max (Math.Abs (dx), Math.Abs (dy)) * SettleMillisPerPixel;
			SetDragState (StateSettling);
			return true;
		}

		/// <summary>
		/// Moves the settling child to where the host's clock says it is by now; at the target the
		/// helper goes idle, at once or, with deferCallbacks, on the next pump of the main looper.
		/// </summary>
		[Java ("continueSettling", "(Z)Z")]
		public bool ContinueSettling (bool deferCallbacks)
		{
			if (dragState != StateSettling)
				return false;
			float done = Math.Clamp ((SystemClock.UptimeMillis () - settleStart) / (float) settleDuration, 0, 1);
			MoveCaptured (settleStartLeft + (int) Math.Round ((settleFinalLeft - settleStartLeft) * done), settleStartTop + (int) Math.Round ((settleFinalTop - settleStartTop) * done));
			if (done < 1)
				return true;
			if (deferCallbacks)
				parent.Post (new SetIdleRunnableJ (this));
			else
				SetDragState (StateIdle);
			return false;
		}

		[JavaClass ("android/support/v4/widget/ViewDragHelper$SetIdleRunnable")]
		sealed class SetIdleRunnableJ : JavaObject {
			readonly ViewDragHelperJ helper;
			public SetIdleRunnableJ (ViewDragHelperJ helper) { this.helper = helper; }

			[Java ("run", "()V")]
			public void Run () => helper.SetDragState (StateIdle);
		}
	}
}
