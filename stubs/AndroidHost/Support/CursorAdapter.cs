// Stand-in for the Android host: the Java side of android/support/v4/widget's CursorAdapter and
// ResourceCursorAdapter. The adapter's rows are the cursor's; each row view is made by newView (a
// view inflated from the adapter's layout) and filled by the subclass's bindView.
using System;
using Android.Content;
using Android.Database;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/widget/CursorAdapter")]
	public class CursorAdapterJ : JavaObject {
		const string NewViewSig = "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;";

		protected readonly Context context;
		protected readonly ICursor cursor;

		protected CursorAdapterJ (Context context, ICursor cursor) { this.context = context; this.cursor = cursor; }

		[Java ("bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V")]
		public void BindView (View view, Context context, ICursor cursor) => throw Vm.AbstractMethodError ("bindView", "android/support/v4/widget/CursorAdapter");

		[Java ("getCount", "()I")]
		public int GetCount () => cursor?.Count ?? 0;

		/// <summary>The row's _id column.</summary>
		[Java ("getItemId", "(I)J")]
		public long GetItemId (int position) => cursor != null && cursor.MoveToPosition (position) ? cursor.GetLong (cursor.GetColumnIndex ("_id")) : 0;

		[Java ("newDropDownView", NewViewSig)]
		public View NewDropDownView (Context context, ICursor cursor, ViewGroup parent) => Vm.Call<View> (this, "newView", NewViewSig, context, cursor, parent);

		[Java ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;")]
		public View GetView (int position, View convertView, ViewGroup parent) => Row ("newView", position, convertView, parent);

		[Java ("getDropDownView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;")]
		public View GetDropDownView (int position, View convertView, ViewGroup parent) => Row ("newDropDownView", position, convertView, parent);

		/// <summary>The row's view: the given one, else a new one from the maker; bindView fills it from the cursor at the row.</summary>
		View Row (string maker, int position, View convertView, ViewGroup parent)
		{
			if (cursor == null)
				throw new InvalidOperationException ("java.lang.IllegalStateException: this should only be called when the cursor is valid");
			if (!cursor.MoveToPosition (position))
				throw new InvalidOperationException ($"java.lang.IllegalStateException: couldn't move cursor to position {position}");
			var view = convertView ?? Vm.Call<View> (this, maker, NewViewSig, context, cursor, parent);
			Vm.Invoke (this, "bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V", view, context, cursor);
			return view;
		}
	}

	/// <summary>A cursor adapter whose row views, and drop-down row views, are inflated from layouts.</summary>
	[JavaClass ("android/support/v4/widget/ResourceCursorAdapter")]
	public class ResourceCursorAdapterJ : CursorAdapterJ {
		int layout, dropDownLayout;

		[Java ("<init>", "(Landroid/content/Context;ILandroid/database/Cursor;)V")]
		public ResourceCursorAdapterJ (Context context, int layout, ICursor c) : base (context, c) { this.layout = dropDownLayout = layout; }

		// The stand-in has no content observers, so autoRequery and the flags change nothing.
		[Java ("<init>", "(Landroid/content/Context;ILandroid/database/Cursor;Z)V")]
		public ResourceCursorAdapterJ (Context context, int layout, ICursor c, bool autoRequery) : this (context, layout, c) {}

		[Java ("<init>", "(Landroid/content/Context;ILandroid/database/Cursor;I)V")]
		public ResourceCursorAdapterJ (Context context, int layout, ICursor c, int flags) : this (context, layout, c) {}

		[Java ("newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;")]
		public View NewView (Context context, ICursor cursor, ViewGroup parent) => this.context.LayoutInflater.Inflate (layout);

		[Java ("newDropDownView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;")]
		public new View NewDropDownView (Context context, ICursor cursor, ViewGroup parent) => this.context.LayoutInflater.Inflate (dropDownLayout);

		[Java ("setViewResource", "(I)V")]
		public void SetViewResource (int layout) => this.layout = layout;

		[Java ("setDropDownViewResource", "(I)V")]
		public void SetDropDownViewResource (int dropDownLayout) => this.dropDownLayout = dropDownLayout;
	}
}
