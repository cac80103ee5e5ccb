/*
 * Exercises cursor adapters, a drag helper and an auto-scroll helper. Adapter tests inflate row
 * views from layout ids registered on a context, bind them from a three-row cursor through an
 * override, and reach the drop-down path through a JNI call. Drag tests feed synthetic touches to
 * a helper over a 400 by 400 parent and advance the shared clock to step settling. Auto-scroll
 * tests dispatch touches to a target and run the looper's frames so the helper can scroll.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Xunit;

public class WidgetTests
{
	/// <summary>
	/// Layout ids keyed into the inflater's table in App; their values only need to differ.
	/// </summary>
	const int RowLayout = 0x7f030001, BigRowLayout = 0x7f030002, DropDownLayout = 0x7f030003;

	/// <summary>A row layout is a TextView; the big one and the drop-down one are TextView subclasses, so each shows where its view came from.</summary>
	class BigRow : TextView { public BigRow (Context c) : base (c) {} }
	class DropDownRow : TextView { public DropDownRow (Context c) : base (c) {} }

	static Context App ()
	{
		var app = new Context ();
		// Each layout id maps to its own factory, so a view's type reveals which layout produced
		// it.
		app.LayoutInflater.Layouts [RowLayout] = c => new TextView (c);
		app.LayoutInflater.Layouts [BigRowLayout] = c => new BigRow (c);
		app.LayoutInflater.Layouts [DropDownLayout] = c => new DropDownRow (c);
		return app;
	}

	static MatrixCursor Fruit ()
	{
		// Column 0 is _id, which the adapter reports as each row's item id: 11, 12 and 13.
		var cursor = new MatrixCursor (new [] { "_id", "name", "count" });
		cursor.AddRow (11L, "apple", 3);
		cursor.AddRow (12L, "pear", 0);
		cursor.AddRow (13L, "plum", 7);
		return cursor;
	}

	class Rows : ResourceCursorAdapter {
		public int Bound;

		public Rows (Context context, ICursor cursor) : base (context, RowLayout, cursor) {}
		public Rows (Context context, ICursor cursor, bool autoRequery) : base (context, RowLayout, cursor, autoRequery) {}
		public Rows (Context context, ICursor cursor, int flags) : base (context, RowLayout, cursor, flags) {}

		public override void BindView (View view, Context context, ICursor cursor)
		{
			// Counts binds so a test can tell whether a view was made and filled or never made.
			Bound++;
			((TextView) view).Text = cursor.GetString (1) + " x" + cursor.GetInt (2);
		}
	}

	/// <summary>Plays a spinner, which the stand-in has not: asks the adapter's Java side for the drop-down row view at a position.</summary>
	static View DropDown (CursorAdapter adapter, int position)
	{
		// Looks the method up by name and signature on the CursorAdapter class, so the call runs
		// on the adapter's Java object.
		var id = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v4/widget/CursorAdapter"), "getDropDownView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
		// A zero convert view asks for a fresh view, and TransferLocalRef hands the returned local
		// reference over to GetObject.
		return Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (adapter.Handle, id, new JValue (position), new JValue (IntPtr.Zero), new JValue (new ListView (null))), JniHandleOwnership.TransferLocalRef);
	}

	class FruitList : Android.Support.V4.App.ListFragment {
		public long Clicked;

		/// <summary>
		/// Keeps the row id that the list passes with a click.
		/// </summary>
		public override void OnListItemClick (ListView l, View v, int position, long id) => Clicked = id;
	}

	static string [] Texts (ListView list)
	{
		var texts = new string [list.ChildCount];
		for (int i = 0; i < texts.Length; i++)
			texts [i] = ((TextView) list.GetChildAt (i)).Text;
		return texts;
	}

	[Fact]
	public void AListFragmentShowsEachCursorRowInAViewFromTheLayoutBoundByTheOverride ()
	{
		var fragment = new FruitList ();
		var adapter = new Rows (App (), Fruit ());
		fragment.ListAdapter = adapter;
		var list = fragment.ListView;
		Assert.Same (adapter, fragment.ListAdapter);
		Assert.Equal (new [] { "apple x3", "pear x0", "plum x7" }, Texts (list));
		// Filling the list binds each of the three rows once.
		Assert.Equal ((3, 3), (adapter.Bound, adapter.Count));
		Assert.IsType<TextView> (list.GetChildAt (0));

		fragment.SetSelection (1);
		// Position 1 is pear, whose _id is 12.
		Assert.Equal (12L, fragment.SelectedItemId);
		Assert.True (list.PerformItemClick (list.GetChildAt (2), 2, adapter.GetItemId (2)));
		Assert.Equal (13L, fragment.Clicked);
	}

	[Fact]
	public void ChangedResourcesMakeTheRowAndDropDownViewsFromTheNewLayouts ()
	{
		var adapter = new Rows (App (), Fruit (), autoRequery: false);
		Assert.IsType<TextView> (DropDown (adapter, 0));
		// The new ids apply to views made afterwards, so the list below is built after both
		// changes.
		adapter.SetViewResource (BigRowLayout);
		adapter.SetDropDownViewResource (DropDownLayout);
		var list = new ListView (null) { Adapter = adapter };
		// Row 1 (pear) comes from the big layout and drop-down row 2 (plum) from the drop-down
		// layout, both still bound by the override.
		Assert.Equal ("pear x0", ((BigRow) list.GetChildAt (1)).Text);
		Assert.Equal ("plum x7", ((DropDownRow) DropDown (adapter, 2)).Text);
	}

	[Fact]
	public void ARowPastTheCursorsEndIsNotMade ()
	{
		var adapter = new Rows (App (), Fruit (), flags: 2);
		// The cursor has rows 0 to 2, so position 3 throws before any view is bound.
		var e = Assert.Throws<InvalidOperationException> (() => adapter.GetView (3, null, new ListView (null)));
		Assert.Contains ("couldn't move cursor to position 3", e.Message);
		Assert.Equal (0, adapter.Bound);
		// An out-of-range position gives id 0 rather than throwing.
		Assert.Equal (0L, adapter.GetItemId (3));
	}

	/// <summary>A slider: each child may be dragged sideways between 0 and 100; a released child slides back to 0.</summary>
	class Slider : ViewDragHelper.Callback {
		public readonly List<string> Events = new List<string> ();
		public View Refused;
		public ViewDragHelper Helper;

		public override bool TryCaptureView (View child, int pointerId) => child != Refused;
		public override int GetViewHorizontalDragRange (View child) => 100;
		/// <summary>
		/// Keeps left between 0 and 100 however far the pointer travels.
		/// </summary>
		public override int ClampViewPositionHorizontal (View child, int left, int dx) => Math.Clamp (left, 0, 100);
		public override void OnViewCaptured (View capturedChild, int activePointerId) => Events.Add ("captured");
		public override void OnViewDragStateChanged (int state) => Events.Add ("state " + state);
		public override void OnEdgeTouched (int edgeFlags, int pointerId) => Events.Add ("edge touched " + edgeFlags);
		public override void OnEdgeDragStarted (int edgeFlags, int pointerId) => Events.Add ("edge drag " + edgeFlags);

		public override void OnViewReleased (View releasedChild, float xvel, float yvel)
		{
			Events.Add ("released " + xvel);
			// Settling needs a captured view, so this call must happen while releasedChild is
			// still captured.
			Helper.SettleCapturedViewAt (0, releasedChild.Top);
		}
	}

	/// <summary>A 400 by 400 parent with two 100 by 100 children, one at the left and one at x 200, and a helper for it.</summary>
	static (ViewGroup parent, View left, View right, Slider slider) Parent ()
	{
		// A null context is enough here, since only the bounds matter.
		var parent = new ViewGroup (null);
		parent.Layout (0, 0, 400, 400);
		var left = new View (null);
		left.Layout (0, 0, 100, 100);
		var right = new View (null);
		right.Layout (200, 0, 300, 100);
		parent.AddView (left);
		parent.AddView (right);
		var slider = new Slider ();
		slider.Helper = ViewDragHelper.Create (parent, slider);
		return (parent, left, right, slider);
	}

	/// <summary>
	/// The down time is 0 for every event, and the event time drives velocity tracking.
	/// </summary>
	static MotionEvent Touch (int action, float x, float y, long time) => MotionEvent.Obtain (0, time, action, x, y, 0);

	[Fact]
	public void ADraggedChildMovesWithinItsClampAndSettlesBackWhenReleased ()
	{
		var (_, left, right, slider) = Parent ();
		var helper = slider.Helper;
		// A down at (50, 50) lands on left, which TryCaptureView accepts.
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionDown, 50, 50, 0));
		Assert.Same (left, helper.CapturedView);
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionMove, 70, 50, 10));
		// A 20 px move carries left from 0 to 20.
		Assert.Equal (20, left.Left);
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionMove, 300, 50, 20));
		// The move to 300 asks for 250, which the clamp cuts to 100.
		Assert.Equal (100, left.Left);
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionUp, 300, 50, 30));
		Assert.Equal (ViewDragHelper.StateSettling, helper.ViewDragState);

		// Settling runs from 100 back to 0: the test expects 50 after 100 ms, and after another
		// 100 ms the settle ends and ContinueSettling returns false.
		SystemClock.Advance (100);
		Assert.True (helper.ContinueSettling (false));
		Assert.Equal (50, left.Left);
		SystemClock.Advance (100);
		Assert.False (helper.ContinueSettling (false));
		Assert.Equal ((0, 200), (left.Left, right.Left));
		// Release velocity 23000 matches the last move, 230 px in 10 ms, and the logged states run
		// dragging, settling, idle.
		Assert.Equal (new [] { "captured", "state 1", "released 23000", "state 2", "state 0" }, slider.Events);
	}

	[Fact]
	public void ARefusedChildStaysAndSettlingNeedsARelease ()
	{
		var (_, left, right, slider) = Parent ();
		var helper = slider.Helper;
		slider.Refused = left;
		// The refused child is never captured, so interception is declined and the later move
		// changes nothing.
		Assert.False (helper.ShouldInterceptTouchEvent (Touch (MotionEvent.ActionDown, 50, 50, 0)));
		Assert.False (helper.ShouldInterceptTouchEvent (Touch (MotionEvent.ActionMove, 90, 50, 10)));
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionMove, 90, 50, 10));
		Assert.Equal ((0, ViewDragHelper.StateIdle), (left.Left, helper.ViewDragState));
		Assert.Null (helper.CapturedView);
		// With no captured view there is nothing to settle, so the call throws.
		Assert.Throws<InvalidOperationException> (() => helper.SettleCapturedViewAt (0, 0));

		Assert.True (helper.SmoothSlideViewTo (right, 300, 0));
		helper.Abort ();
		// Aborting a smooth slide jumps the view to its target of 300 and goes idle.
		Assert.Equal ((300, ViewDragHelper.StateIdle), (right.Left, helper.ViewDragState));

		// An abort ends a drag too.
		helper.CaptureChildView (right, 0);
		helper.Abort ();
		Assert.Equal ((ViewDragHelper.StateIdle, "state 0"), (helper.ViewDragState, slider.Events [^1]));
		Assert.Null (helper.CapturedView);
	}

	[Fact]
	public void AnEdgeTouchIsReportedAndAMoveAwayFromTheEdgeStartsAnEdgeDrag ()
	{
		var (_, _, _, slider) = Parent ();
		var helper = slider.Helper;
		helper.SetEdgeTrackingEnabled (ViewDragHelper.EdgeLeft);
		// x 5 lies in the left edge zone, the only edge being tracked.
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionDown, 5, 300, 0));
		Assert.True (helper.IsEdgeTouched (ViewDragHelper.EdgeLeft));
		Assert.False (helper.IsEdgeTouched (ViewDragHelper.EdgeRight));
		// Moving 35 px away from the edge turns the edge touch into an edge drag.
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionMove, 40, 305, 10));
		Assert.Equal (new [] { "edge touched 1", "edge drag 1" }, slider.Events);
		helper.ProcessTouchEvent (Touch (MotionEvent.ActionUp, 40, 305, 20));
		// Lifting the pointer clears the edge state.
		Assert.False (helper.IsEdgeTouched (ViewDragHelper.EdgeLeft));
	}

	/// <summary>A list of 1000 pixels of rows, shown by a target 400 high: the helper scrolls it.</summary>
	class ListScroller : AutoScrollHelper {
		public int ScrollY;

		public ListScroller (View target) : base (target) {}

		public override bool CanTargetScrollHorizontally (int direction) => false;
		/// <summary>
		/// The target can scroll down until 1000 and up while above 0.
		/// </summary>
		public override bool CanTargetScrollVertically (int direction) => direction > 0 ? ScrollY < 1000 : ScrollY > 0;
		/// <summary>
		/// The clamp keeps ScrollY in range however large a step the helper asks for.
		/// </summary>
		public override void ScrollTargetBy (int deltaX, int deltaY) => ScrollY = Math.Clamp (ScrollY + deltaY, 0, 1000);
	}

	static (View target, ListScroller scroller) List ()
	{
		var target = new View (null);
		target.Layout (0, 0, 100, 400);
		var scroller = new ListScroller (target);
		// The helper hears the target's touches through its role as touch listener.
		target.SetOnTouchListener (scroller);
		return (target, scroller);
	}

	/// <summary>Runs the main looper's frames 16 ms apart, as the display would, until none is queued; says how many ran.</summary>
	static int Frames (int most = 100)
	{
		int frames = 0;
		// RunFrame returning 0 means nothing is queued; most caps the loop so a helper that keeps
		// rescheduling still ends the count.
		while (frames < most && Looper.MainLooper.RunFrame () > 0) {
			SystemClock.Advance (16);
			frames++;
		}
		return frames;
	}

	[Fact]
	public void ATouchNearTheBottomEdgeScrollsTheTargetUntilTheTouchEnds ()
	{
		var (target, scroller) = List ();
		// Enabled and exclusive, the helper handles the down, so dispatch returns true; the 100 ms
		// ramps bound its speed-up and slow-down.
		scroller.SetEnabled (true).SetExclusive (true).SetRampUpDuration (100).SetRampDownDuration (100);
		Assert.True (target.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEvent.ActionDown, 50, 390, 0)));
		// A touch at y 390 sits near the bottom of the 400-high target, so all 20 allowed frames
		// run and scroll 50 to 150 px.
		Assert.Equal (20, Frames (20));
		int scrolled = scroller.ScrollY;
		Assert.InRange (scrolled, 50, 150);

		target.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEvent.ActionUp, 50, 390, 0));
		// After release the ramp-down still scrolls a little, over 2 to 10 frames, and then stops
		// queuing.
		Assert.InRange (Frames (), 2, 10);
		Assert.InRange (scroller.ScrollY, scrolled + 1, scrolled + 40);
	}

	[Fact]
	public void NoScrollWhenTheHelperIsDisabledOrTheTargetCanNotScrollFurther ()
	{
		var (target, scroller) = List ();
		// The helper is disabled by default, so the down is not handled and no frame is queued.
		Assert.False (target.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEvent.ActionDown, 50, 390, 0)));
		Assert.Equal (0, Frames ());

		scroller.SetEnabled (true);
		scroller.ScrollY = 1000;
		target.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEvent.ActionDown, 50, 390, 0));
		// At 1000 the target can't scroll down, so nothing is scheduled and ScrollY stays put.
		Assert.Equal (0, Frames ());
		Assert.Equal (1000, scroller.ScrollY);
	}
}
