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

		static Exception Abstract (string method) => new InvalidOperationException ($"java.lang.AbstractMethodError: {method} in android/support/v4/app/FragmentStatePagerAdapter");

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
