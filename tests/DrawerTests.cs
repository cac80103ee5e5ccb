/*
 * Drives an action-bar drawer toggle against a drawer layout. Set as the layout's drawer listener,
 * the toggle mirrors the drawer's slide offset into the home indicator's position and swaps the
 * open and close descriptions. The home menu item closes an open drawer. Opening and closing are
 * only queued and happen when the main looper runs. Turning the indicator off brings back the
 * theme's up indicator, and an activity offering a delegate gets the indicator and descriptions
 * instead of its action bar.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Xunit;

public class DrawerTests
{
	/// <summary>
	/// Resource ids that Layout fills into the activity's resources before any toggle reads them.
	/// </summary>
	const int DrawerImage = 0x7f020001, OpenText = 0x7f0b0001, CloseText = 0x7f0b0002;

	/// <summary>An activity whose layout is a drawer layout with a content view and a start drawer.</summary>
	static (DrawerLayout layout, View content, View drawer) Layout (Activity activity)
	{
		activity.Resources.Drawables [DrawerImage] = new Drawable ();
		activity.Resources.Strings [OpenText] = "drawer open";
		activity.Resources.Strings [CloseText] = "drawer closed";
		activity.ThemeUpIndicator = new Drawable ();
		var layout = new DrawerLayout (activity);
		var content = new View (activity);
		var drawer = new View (activity) { LayoutGravity = Gravity.Start };
		layout.AddView (content);
		layout.AddView (drawer);
		return (layout, content, drawer);
	}

	static Activity NewActivity () => new Activity (new Context (), "com.example.Main");

	/// <summary>
	/// Gets the managed SlideDrawable peer behind the indicator's handle to read its slide
	/// position; DoNotTransfer leaves the handle with the indicator.
	/// </summary>
	static float Position (Drawable indicator) => Java.Lang.Object.GetObject<ActionBarDrawerToggle.SlideDrawable> (indicator.Handle, JniHandleOwnership.DoNotTransfer).Position;

	class Toggle : ActionBarDrawerToggle {
		public readonly List<float> Slides = new List<float> ();
		/// <summary>The type whose n_ connector called the override last.</summary>
		public System.Type Connector;

		public Toggle (Activity activity, DrawerLayout layout) : base (activity, layout, DrawerImage, OpenText, CloseText) {}

		public override void OnDrawerSlide (View drawerView, float slideOffset)
		{
			Slides.Add (slideOffset);
			// Frame 1 is this override's caller, so its declaring type shows which binding type
			// dispatched the slide into managed code.
			Connector = new System.Diagnostics.StackFrame (1).GetMethod ().DeclaringType;
			base.OnDrawerSlide (drawerView, slideOffset);
		}
	}

	[Fact]
	public void TheToggleFollowsTheDrawerAndTheHomeItemClosesIt ()
	{
		var activity = NewActivity ();
		var (layout, _, drawer) = Layout (activity);
		var toggle = new Toggle (activity, layout);
		layout.SetDrawerListener (toggle);
		// SyncState pushes the closed state into the action bar: position 0 and the closed
		// description.
		toggle.SyncState ();
		var bar = activity.ActionBar;
		Assert.Equal ((0f, "drawer closed"), (Position (bar.HomeAsUpIndicator), bar.HomeActionContentDescription));

		layout.OpenDrawer (drawer);
		// OpenDrawer only queues the animation, so the drawer is not yet visible before the looper
		// runs.
		Assert.False (layout.IsDrawerVisible (drawer));
		Android.OS.Looper.MainLooper.RunPending ();
		// The queued animation reports four slide steps, ending fully open at 1, and each one also
		// moves the indicator.
		Assert.Equal (new [] { 0.25f, 0.5f, 0.75f, 1f }, toggle.Slides);
		Assert.Equal (typeof (ActionBarDrawerToggle), toggle.Connector);
		Assert.True (layout.IsDrawerOpen (drawer));
		Assert.Equal ((1f, "drawer open"), (Position (bar.HomeAsUpIndicator), bar.HomeActionContentDescription));

		// Home is handled, returning true and queuing a close that the next RunPending completes
		// back to position 0.
		Assert.True (toggle.OnOptionsItemSelected (new MenuItemImpl (Android.Resource.Id.Home)));
		Android.OS.Looper.MainLooper.RunPending ();
		Assert.False (layout.IsDrawerVisible (drawer));
		Assert.Equal ((0f, "drawer closed"), (Position (bar.HomeAsUpIndicator), bar.HomeActionContentDescription));
	}

	[Fact]
	public void OtherItemsAndADisabledIndicatorLeaveTheDrawerAlone ()
	{
		var activity = NewActivity ();
		var (layout, content, drawer) = Layout (activity);
		var toggle = new ActionBarDrawerToggle (activity, layout, DrawerImage, OpenText, CloseText);
		layout.SetDrawerListener (toggle);
		toggle.SyncState ();
		// The content view has no start or end gravity, so it can't be opened as a drawer.
		Assert.Throws<System.ArgumentException> (() => layout.OpenDrawer (content));

		Assert.False (toggle.OnOptionsItemSelected (new MenuItemImpl (0x7f0c0001)));
		// With the indicator off, the theme's up indicator returns, the description is cleared and
		// Home is no longer handled.
		toggle.DrawerIndicatorEnabled = false;
		Assert.Same (activity.ThemeUpIndicator, activity.ActionBar.HomeAsUpIndicator);
		Assert.Null (activity.ActionBar.HomeActionContentDescription);
		Assert.False (toggle.OnOptionsItemSelected (new MenuItemImpl (Android.Resource.Id.Home)));
		Android.OS.Looper.MainLooper.RunPending ();
		Assert.False (layout.IsDrawerVisible (drawer));

		// A new theme's indicator is read on a configuration change, and shows again once the drawer's is turned off.
		activity.ThemeUpIndicator = new Drawable ();
		toggle.DrawerIndicatorEnabled = true;
		toggle.OnConfigurationChanged (new Android.Content.Res.Configuration ());
		toggle.DrawerIndicatorEnabled = false;
		Assert.Same (activity.ThemeUpIndicator, activity.ActionBar.HomeAsUpIndicator);
	}

	class Delegate : Java.Lang.Object, ActionBarDrawerToggle.IDelegate {
		public Drawable ThemeUpIndicator { get; } = new Drawable ();
		public Drawable Indicator;
		public int Description;

		public void SetActionBarDescription (int contentDescRes) => Description = contentDescRes;
		public void SetActionBarUpIndicator (Drawable upDrawable, int contentDescRes) { Indicator = upDrawable; Description = contentDescRes; }
	}

	class ProviderActivity : Activity, ActionBarDrawerToggle.IDelegateProvider {
		public ProviderActivity () : base (new Context (), "com.example.Main") {}
		public ActionBarDrawerToggle.IDelegate DrawerToggleDelegate { get; } = new Delegate ();
	}

	[Fact]
	public void ADelegateProvidersDelegateGetsTheIndicatorInsteadOfTheActionBar ()
	{
		var activity = new ProviderActivity ();
		var (layout, _, drawer) = Layout (activity);
		var toggle = new ActionBarDrawerToggle (activity, layout, DrawerImage, OpenText, CloseText);
		layout.SetDrawerListener (toggle);
		toggle.SyncState ();
		var d = (Delegate) activity.DrawerToggleDelegate;
		// The delegate receives the indicator at position 0 and the close text as a resource id
		// rather than a string, while the action bar is never given an indicator.
		Assert.Equal ((0f, CloseText), (Position (d.Indicator), d.Description));

		layout.OpenDrawer (drawer);
		Android.OS.Looper.MainLooper.RunPending ();
		Assert.Equal (OpenText, d.Description);
		toggle.DrawerIndicatorEnabled = false;
		Assert.Same (d.ThemeUpIndicator, d.Indicator);
		Assert.Null (activity.ActionBar.HomeAsUpIndicator);
	}
}
