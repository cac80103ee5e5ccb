// Stand-in for the Android host: android.widget's ListAdapter, ArrayAdapter, ListView and
// TextView, plain managed classes that hold their state and are their own Java objects.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ListAdapter", DoNotGenerateAcw = true)]
	public interface IListAdapter : IJavaObject {
		int Count { get; }
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	/// <summary>An adapter over a list of items, each with its position as its id.</summary>
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object, IListAdapter {
		public ArrayAdapter (IList<string> items) { Items = items; }

		public IList<string> Items { get; }
		public int Count => Items.Count;
		public long GetItemId (int position) => position;
		public View GetView (int position, View convertView, ViewGroup parent) => new TextView (parent?.Context) { Text = Items [position] };
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		public TextView (Context context) : base (context) {}

		public string Text { get; set; }
	}

	/// <summary>
	/// A list of an adapter's rows (its children, each made by the adapter's GetView), with a
	/// selection, an item click listener and a view shown while it is empty.
	/// </summary>
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : ViewGroup {
		public const long InvalidRowId = long.MinValue;

		public ListView (Context context) : base (context) {}

		IListAdapter adapter;

		/// <summary>A new adapter clears the selection and lays out the list: a row view of the adapter's for each row.</summary>
		public IListAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				SelectedItemPosition = -1;
				RemoveAllViews ();
				for (int i = 0; i < (value?.Count ?? 0); i++)
					AddView (value.GetView (i, null, this));
			}
		}

		public View EmptyView { get; set; }
		public Action<View, int, long> OnItemClickListener { get; set; }
		public int SelectedItemPosition { get; private set; } = -1;
		public long SelectedItemId => SelectedItemPosition < 0 ? InvalidRowId : Adapter.GetItemId (SelectedItemPosition);

		/// <summary>Whether the empty view shows instead of the rows: there is one and the adapter has no rows.</summary>
		public bool ShowsEmptyView => EmptyView != null && (Adapter == null || Adapter.Count == 0);

		/// <summary>Selects the row when the adapter has it, else clears the selection.</summary>
		public void SetSelection (int position) => SelectedItemPosition = Adapter != null && position >= 0 && position < Adapter.Count ? position : -1;

		public bool PerformItemClick (View view, int position, long id)
		{
			if (OnItemClickListener == null)
				return false;
			OnItemClickListener (view, position, id);
			return true;
		}
	}
}
