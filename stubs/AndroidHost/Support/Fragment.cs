// Stand-in for the Android host: the Java side of android/support/v4/app's Fragment and
// FragmentStatePagerAdapter. The adapter asks its subclass for the page count and for the
// fragment at a position, and keeps the fragments it has made.
using System;
using System.Collections.Generic;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/app/Fragment")]
	public class FragmentJ : JavaObject {
		[Java ("<init>", "()V")]
		public FragmentJ () {}
	}

	[JavaClass ("android/support/v4/app/FragmentStatePagerAdapter")]
	public class FragmentStatePagerAdapterJ : JavaObject {
		readonly List<object> fragments = new List<object> ();

		[Java ("<init>", "()V")]
		public FragmentStatePagerAdapterJ () {}

		static Exception Abstract (string method) => Vm.AbstractMethodError (method, "android/support/v4/app/FragmentStatePagerAdapter");

		[Java ("getCount", "()I")] public int GetCount () => throw Abstract ("getCount()I");
		[Java ("getItem", "(I)Landroid/support/v4/app/Fragment;")] public object GetItem (int position) => throw Abstract ("getItem(I)Landroid/support/v4/app/Fragment;");

		/// <summary>The page at the position: the fragment made for it before, else a new one from getItem.</summary>
		[Java ("instantiateItem", "(Landroid/view/ViewGroup;I)Ljava/lang/Object;")]
		public object InstantiateItem (ViewGroup container, int position)
		{
			int count = Vm.Call<int> (this, "getCount", "()I");
			if (position < 0 || position >= count)
				throw new InvalidOperationException ($"java.lang.IndexOutOfBoundsException: page {position} of {count}");
			while (fragments.Count <= position)
				fragments.Add (null);
			return fragments [position] ??= Vm.Call<object> (this, "getItem", "(I)Landroid/support/v4/app/Fragment;", position);
		}
	}
}

namespace AndroidHost.Support
{
	using Android.Widget;

	/// <summary>A fragment that shows a list: its list view, made on first use, with the empty text under it.</summary>
	[JavaClass ("android/support/v4/app/ListFragment")]
	public class ListFragmentJ : FragmentJ {
		ListView list;
		object adapter;

		[Java ("<init>", "()V")]
		public ListFragmentJ () {}

		ListView EnsureList ()
		{
			if (list != null)
				return list;
			list = new ListView (null) { Visible = false };
			list.OnItemClickListener = (view, position, id) =>
				Vm.Invoke (this, "onListItemClick", "(Landroid/widget/ListView;Landroid/view/View;IJ)V", list, view, position, id);
			return list;
		}

		[Java ("onListItemClick", "(Landroid/widget/ListView;Landroid/view/View;IJ)V")]
		public void OnListItemClick (ListView l, View v, int position, long id) {}

		/// <summary>The adapter as the list uses it: a framework adapter itself, else the managed peer of the Java one.</summary>
		IListAdapter ListAdapter => adapter == null ? null : (IListAdapter) Vm.PeerOf (adapter);

		/// <summary>Shows the list once it first has an adapter.</summary>
		[Java ("setListAdapter", "(Landroid/widget/ListAdapter;)V")]
		public void SetListAdapter (object adapter)
		{
			bool had = this.adapter != null;
			EnsureList ();
			this.adapter = adapter;
			list.Adapter = ListAdapter;
			if (!had && adapter != null)
				list.Visible = true;
		}

		[Java ("getListAdapter", "()Landroid/widget/ListAdapter;")]
		public object GetListAdapter () => adapter;

		[Java ("getListView", "()Landroid/widget/ListView;")]
		public ListView GetListView () => EnsureList ();

		[Java ("setSelection", "(I)V")]
		public void SetSelection (int position) => EnsureList ().SetSelection (position);

		[Java ("getSelectedItemPosition", "()I")]
		public int GetSelectedItemPosition () => EnsureList ().SelectedItemPosition;

		[Java ("getSelectedItemId", "()J")]
		public long GetSelectedItemId () => EnsureList ().SelectedItemId;

		[Java ("setEmptyText", "(Ljava/lang/CharSequence;)V")]
		public void SetEmptyText (string text)
		{
			var empty = EnsureList ().EmptyView as TextView ?? new TextView (null);
			empty.Text = text;
			list.EmptyView = empty;
		}

		[Java ("setListShown", "(Z)V")]
		public void SetListShown (bool shown) => EnsureList ().Visible = shown;

		[Java ("setListShownNoAnimation", "(Z)V")]
		public void SetListShownNoAnimation (bool shown) => SetListShown (shown);
	}
}
