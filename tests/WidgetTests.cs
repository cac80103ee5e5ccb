using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Xunit;

public class WidgetTests
{
	const int RowLayout = 0x7f030001, BigRowLayout = 0x7f030002, DropDownLayout = 0x7f030003;

	/// <summary>A row layout is a TextView; the big one and the drop-down one are TextView subclasses, so each shows where its view came from.</summary>
	class BigRow : TextView { public BigRow (Context c) : base (c) {} }
	class DropDownRow : TextView { public DropDownRow (Context c) : base (c) {} }

	static Context App ()
	{
		var app = new Context ();
		app.LayoutInflater.Layouts [RowLayout] = c => new TextView (c);
		app.LayoutInflater.Layouts [BigRowLayout] = c => new BigRow (c);
		app.LayoutInflater.Layouts [DropDownLayout] = c => new DropDownRow (c);
		return app;
	}

	static MatrixCursor Fruit ()
	{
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
			Bound++;
			((TextView) view).Text = cursor.GetString (1) + " x" + cursor.GetInt (2);
		}
	}

	/// <summary>Plays the list: asks the adapter's Java side for the row view at a position ("getView" or "getDropDownView").</summary>
	static View Row (CursorAdapter adapter, int position, string method = "getView")
	{
		var klass = JNIEnv.FindClass ("android/support/v4/widget/CursorAdapter");
		var id = JNIEnv.GetMethodID (klass, method, "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
		var list = new ListView (null);
		return Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (adapter.Handle, id, new JValue (position), new JValue (IntPtr.Zero), new JValue (list)), JniHandleOwnership.TransferLocalRef);
	}

	static int Count (CursorAdapter adapter)
		=> JNIEnv.CallIntMethod (adapter.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v4/widget/CursorAdapter"), "getCount", "()I"));

	static long ItemId (CursorAdapter adapter, int position)
		=> JNIEnv.CallLongMethod (adapter.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("android/support/v4/widget/CursorAdapter"), "getItemId", "(I)J"), new JValue (position));

	[Fact]
	public void EachCursorRowIsBoundByTheOverrideIntoAViewFromTheLayout ()
	{
		var adapter = new Rows (App (), Fruit ());
		Assert.Equal (3, Count (adapter));
		var rows = new [] { Row (adapter, 0), Row (adapter, 1), Row (adapter, 2) };
		Assert.All (rows, r => Assert.IsType<TextView> (r));
		Assert.Equal (new [] { "apple x3", "pear x0", "plum x7" }, Array.ConvertAll (rows, r => ((TextView) r).Text));
		Assert.Equal (12L, ItemId (adapter, 1));
	}

	[Fact]
	public void ChangedResourcesMakeTheRowAndDropDownViewsFromTheNewLayouts ()
	{
		var adapter = new Rows (App (), Fruit (), autoRequery: false);
		Assert.IsType<TextView> (Row (adapter, 0, "getDropDownView"));
		adapter.SetViewResource (BigRowLayout);
		adapter.SetDropDownViewResource (DropDownLayout);
		Assert.Equal ("pear x0", ((BigRow) Row (adapter, 1)).Text);
		Assert.Equal ("plum x7", ((DropDownRow) Row (adapter, 2, "getDropDownView")).Text);
	}

	[Fact]
	public void ARowPastTheCursorsEndIsNotMade ()
	{
		var adapter = new Rows (App (), Fruit (), flags: 2);
		var e = Assert.Throws<InvalidOperationException> (() => Row (adapter, 3));
		Assert.Contains ("couldn't move cursor to position 3", e.Message);
		Assert.Equal (0, adapter.Bound);
		Assert.Equal (0L, ItemId (adapter, 3));
	}
}
