/*
 * Xunit tests of up navigation, task stack building, a state pager adapter reached from its Java
 * side, and list fragments. App builds a context whose manifest gives Detail the parent List and
 * List the parent Main, and most tests read parents from it. Parentable has no manifest entry and
 * supplies its parent intent itself. Page calls the adapter through JNI the way a pager would.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Xunit;

public class AppTests
{
	/// <summary>An application whose manifest has Main &lt;- List &lt;- Detail (List's parent given relative to the package).</summary>
	static Context App ()
	{
		var app = new Context { PackageName = "com.example" };
		// Adds the activity to the manifest under its full class name. When a parent is given, it
		// is stored in meta-data under NavUtils.ParentActivity; a null parent leaves MetaData
		// unset.
		ActivityInfo Entry (string name, string parent)
		{
			var info = new ActivityInfo (name);
			if (parent != null) {
				info.MetaData = new Bundle ();
				info.MetaData.PutString (NavUtils.ParentActivity, parent);
			}
			return app.Manifest [name] = info;
		}
		Entry ("com.example.Main", null);
		Entry ("com.example.List", ".Main");
		Entry ("com.example.Detail", "com.example.List");
		return app;
	}

	static string [] Classes (System.Collections.Generic.IEnumerable<Intent> intents) => intents.Select (i => i.Component.ClassName).ToArray ();

	[Fact]
	public void ParentsComeFromTheManifestForUpNavigationAndTheTaskStack ()
	{
		var app = App ();
		var detail = new Activity (app, "com.example.Detail");
		Assert.Equal ("com.example.List", NavUtils.GetParentActivityName (detail));
		// List's parent is written as .Main, so the name is expected back with the package name
		// prepended.
		Assert.Equal ("com.example.Main", NavUtils.GetParentActivityName (app, new ComponentName ("com.example", "com.example.List")));
		var up = NavUtils.GetParentActivityIntent (detail);
		Assert.Equal ("com.example.List", up.Component.ClassName);
		Assert.Null (up.Action);
		// An up intent from a running activity is expected to carry no action, but one built from
		// a component name carries ACTION_MAIN.
		Assert.Equal (Intent.ActionMain, NavUtils.GetParentActivityIntent (app, new ComponentName ("com.example", "com.example.List")).Action);

		NavUtils.NavigateUpFromSameTask (detail);
		Assert.Equal (new [] { "com.example.List" }, Classes (detail.StartedIntents));
		Assert.True (detail.StartedIntents [0].Flags.HasFlag (ActivityFlags.ClearTop));
		Assert.True (detail.IsFinishing);

		var stack = TaskStackBuilder.Create (app).AddParentStack (detail).AddNextIntent (detail.Intent);
		// List and Main, root first, plus Detail's own intent make three entries, so index 2 is
		// that same intent object.
		Assert.Equal (3, stack.IntentCount);
		Assert.Same (detail.Intent, stack.GetIntent (2));
		var iterator = stack.Iterator ();
		Assert.Same (stack.EditIntentAt (0), iterator.Next ());
		Assert.True (iterator.HasNext ());
		stack.StartActivities ();
		Assert.Equal (new [] { "com.example.Main", "com.example.List", "com.example.Detail" }, Classes (app.StartedIntents));
		// Only the root intent is expected to get the new-task flags; the last keeps no flags.
		Assert.Equal (ActivityFlags.NewTask | ActivityFlags.ClearTask | ActivityFlags.TaskOnHome, app.StartedIntents [0].Flags);
		Assert.Equal (default, app.StartedIntents [2].Flags);
		var pending = stack.GetPendingIntent (7, 0);
		Assert.Equal (7, pending.RequestCode);
		Assert.Equal (Classes (app.StartedIntents), Classes (pending.Intents));
	}

	[Fact]
	public void ARootActivityHasNoParentAndRecreatesTheTaskOnlyWhenStartedFromElsewhere ()
	{
		var app = App ();
		var main = new Activity (app, "com.example.Main") { Intent = new Intent (Intent.ActionMain) };
		Assert.Null (NavUtils.GetParentActivityName (main));
		Assert.Null (NavUtils.GetParentActivityIntent (main));
		// With no parent there is nothing to go up to, so the call throws and main is not
		// finished.
		Assert.Throws<ArgumentException> (() => NavUtils.NavigateUpFromSameTask (main));
		Assert.False (main.IsFinishing);
		Assert.Equal (0, TaskStackBuilder.Create (app).AddParentStack (main).IntentCount);

		var up = new Intent ();
		// While main's own intent has ACTION_MAIN, up stays in the task; once it has another
		// action, up is expected to recreate the task.
		Assert.False (NavUtils.ShouldUpRecreateTask (main, up));
		main.Intent = new Intent ("com.example.VIEW");
		Assert.True (NavUtils.ShouldUpRecreateTask (main, up));
	}

	class Parentable : Activity, TaskStackBuilder.ISupportParentable {
		public Parentable (Context app) : base (app, "com.example.Unlisted") {}
		public Intent SupportParentActivityIntent => new Intent ().SetComponent (new ComponentName (this, "com.example.List"));
	}

	[Fact]
	public void ASupportParentableActivityNamesItsOwnParent ()
	{
		var app = App ();
		// Not in the manifest: the parent comes through the interface's connector.
		var stack = TaskStackBuilder.Create (app).AddParentStack (new Parentable (app));
		// Only List comes through the interface; List's manifest entry then puts Main before it.
		Assert.Equal (new [] { "com.example.Main", "com.example.List" }, Classes (stack.GetIntents ()));
	}

	[Fact]
	public void AnEmptyStackCanNotBeStarted ()
	{
		var app = App ();
		// This builder holds no intents, so both starting it and making a pending intent throw,
		// and nothing is started.
		var stack = TaskStackBuilder.From (app);
		Assert.Throws<InvalidOperationException> (() => stack.StartActivities ());
		Assert.Throws<InvalidOperationException> (() => stack.GetPendingIntent (0, 0));
		Assert.Empty (app.StartedIntents);
	}

	class Pages : FragmentStatePagerAdapter {
		public readonly Fragment [] Made = { new Fragment (), new Fragment () };
		public int Asked;

		public override int Count => Made.Length;
		/// <summary>
		/// Asked counts calls, so the test can see whether the pager asked again for a page it
		/// already has.
		/// </summary>
		public override Fragment GetItem (int position) { Asked++; return Made [position]; }
	}

	/// <summary>Plays the pager: asks the adapter's Java side for the page at a position.</summary>
	static Fragment Page (FragmentStatePagerAdapter adapter, int position)
	{
		// Looks up instantiateItem on the Java class and calls it with a new ViewGroup as the
		// container. It then wraps the returned local reference as the managed Fragment, taking
		// ownership of it.
		var klass = Android.Runtime.JNIEnv.FindClass ("android/support/v4/app/FragmentStatePagerAdapter");
		var id = Android.Runtime.JNIEnv.GetMethodID (klass, "instantiateItem", "(Landroid/view/ViewGroup;I)Ljava/lang/Object;");
		var pager = new Android.Views.ViewGroup (new Context ());
		return Java.Lang.Object.GetObject<Fragment> (Android.Runtime.JNIEnv.CallObjectMethod (adapter.Handle, id, new Android.Runtime.JValue (pager), new Android.Runtime.JValue (position)), Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	[Fact]
	public void TheJavaPagerGetsItsPagesFromTheManagedAdapterOncePerPosition ()
	{
		var adapter = new Pages ();
		Assert.Same (adapter.Made [1], Page (adapter, 1));
		Assert.Same (adapter.Made [1], Page (adapter, 1));
		Assert.Equal (1, adapter.Asked);
		// Position 2 is past the two pages, and the call is expected to fail with
		// InvalidOperationException.
		Assert.Throws<InvalidOperationException> (() => Page (adapter, 2));
	}

	class Picker : ListFragment {
		public string Clicked;

		public override void OnListItemClick (Android.Widget.ListView l, Android.Views.View v, int position, long id)
			=> Clicked = ((Android.Widget.ArrayAdapter) ListAdapter).Items [position] + "#" + id;
	}

	[Fact]
	public void AListFragmentShowsItsAdapterAndItsOverrideHearsItemClicks ()
	{
		var fragment = new Picker ();
		var adapter = new Android.Widget.ArrayAdapter (new [] { "red", "green", "blue" });
		fragment.ListAdapter = adapter;
		Assert.Same (adapter, fragment.ListView.Adapter);
		Assert.True (fragment.ListView.Visible);

		fragment.SetSelection (2);
		Assert.Equal ((2, 2L), (fragment.SelectedItemPosition, fragment.SelectedItemId));
		Assert.True (fragment.ListView.PerformItemClick (new Android.Views.View (null), 1, 1));
		// The click at position 1 with id 1 reaches the override, which joins the item and the id
		// as green#1.
		Assert.Equal ("green#1", fragment.Clicked);

		fragment.ListAdapter = new Android.Widget.ArrayAdapter (new [] { "cyan", "magenta" });
		// A new adapter clears the selection to -1 and the invalid row id, and rebuilds the rows
		// from its own items.
		Assert.Equal ((-1, Android.Widget.ListView.InvalidRowId), (fragment.SelectedItemPosition, fragment.SelectedItemId));
		Assert.Equal ("magenta", ((Android.Widget.TextView) fragment.ListView.GetChildAt (1)).Text);
	}

	[Fact]
	public void AnEmptyListFragmentShowsItsEmptyTextAndNoSelection ()
	{
		var fragment = new ListFragment ();
		fragment.SetEmptyText ("nothing here");
		fragment.SetSelection (0);
		Assert.Equal ((-1, Android.Widget.ListView.InvalidRowId), (fragment.SelectedItemPosition, fragment.SelectedItemId));
		Assert.True (fragment.ListView.ShowsEmptyView);
		Assert.Equal ("nothing here", ((Android.Widget.TextView) fragment.ListView.EmptyView).Text);
		// An empty fragment's list stays hidden until it is shown explicitly.
		Assert.False (fragment.ListView.Visible);
		fragment.SetListShownNoAnimation (true);
		Assert.True (fragment.ListView.Visible);
	}
}
