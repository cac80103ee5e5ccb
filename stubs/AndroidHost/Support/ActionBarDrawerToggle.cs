// Stand-in for the Android host: the Java side of android/support/v4/app/ActionBarDrawerToggle, its
// SlideDrawable, its Impl classes and its Delegate interfaces. The toggle listens to a DrawerLayout
// and keeps the action bar's home button in step with the start drawer: the slide drawable's
// position follows the drawer, and the button's description says what a press will do. An activity
// that is a DelegateProvider gets those calls through its delegate instead of its action bar.
using Android.App;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle")]
	public class ActionBarDrawerToggleJ : JavaObject, IDrawerListenerJ {
		const string DelegateProvider = "android/support/v4/app/ActionBarDrawerToggle$DelegateProvider";
		static readonly IActionBarDrawerToggleImplJ impl = Build.Version.SdkInt >= 18 ? new ActionBarDrawerToggleImplJellybeanMR2J ()
			: Build.Version.SdkInt >= 11 ? new ActionBarDrawerToggleImplHCJ () : new ActionBarDrawerToggleImplBaseJ ();

		readonly Activity activity;
		readonly object toggleDelegate;
		readonly DrawerLayoutJ drawerLayout;
		readonly int openDescription, closeDescription;
		readonly SlideDrawableJ slider;
		Drawable themeImage;
		bool enabled = true;
		object state;

		[Java ("<init>", "(Landroid/app/Activity;Landroid/support/v4/widget/DrawerLayout;III)V")]
		public ActionBarDrawerToggleJ (Activity activity, DrawerLayoutJ drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			this.activity = activity;
			if (Vm.IsInstance (activity, DelegateProvider))
				toggleDelegate = Vm.Call<object> (activity, "getDrawerToggleDelegate", "()Landroid/support/v4/app/ActionBarDrawerToggle$Delegate;");
			this.drawerLayout = drawerLayout;
			openDescription = openDrawerContentDescRes;
			closeDescription = closeDrawerContentDescRes;
			themeImage = ThemeUpIndicator ();
			slider = new SlideDrawableJ (activity.Resources.GetDrawable (drawerImageRes));
		}

		Drawable ThemeUpIndicator () => toggleDelegate != null
			? Vm.Call<Drawable> (toggleDelegate, "getThemeUpIndicator", "()Landroid/graphics/drawable/Drawable;")
			: impl.GetThemeUpIndicator (activity);

		void SetActionBarUpIndicator (Drawable upDrawable, int contentDescRes)
		{
			if (toggleDelegate != null)
				Vm.Invoke (toggleDelegate, "setActionBarUpIndicator", "(Landroid/graphics/drawable/Drawable;I)V", upDrawable, contentDescRes);
			else
				state = impl.SetActionBarUpIndicator (state, activity, upDrawable, contentDescRes);
		}

		void SetActionBarDescription (int contentDescRes)
		{
			if (toggleDelegate != null)
				Vm.Invoke (toggleDelegate, "setActionBarDescription", "(I)V", contentDescRes);
			else
				state = impl.SetActionBarDescription (state, activity, contentDescRes);
		}

		int Description (bool open) => open ? openDescription : closeDescription;

		/// <summary>Sets the slide drawable from the drawer's state and, while the indicator is enabled, shows it with its description.</summary>
		[Java ("syncState", "()V")]
		public void SyncState ()
		{
			bool open = drawerLayout.IsDrawerOpen (Gravity.Start);
			slider.SetPosition (open ? 1 : 0);
			if (enabled)
				SetActionBarUpIndicator (slider, Description (open));
		}

		[Java ("isDrawerIndicatorEnabled", "()Z")]
		public bool IsDrawerIndicatorEnabled () => enabled;

		/// <summary>Shows the slide drawable, or else the theme's up indicator with no description of its own.</summary>
		[Java ("setDrawerIndicatorEnabled", "(Z)V")]
		public void SetDrawerIndicatorEnabled (bool enable)
		{
			if (enable == enabled)
				return;
			if (enable)
				SetActionBarUpIndicator (slider, Description (drawerLayout.IsDrawerOpen (Gravity.Start)));
			else
				SetActionBarUpIndicator (themeImage, 0);
			enabled = enable;
		}

		/// <summary>The theme may have changed: its up indicator is read again.</summary>
		[Java ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V")]
		public void OnConfigurationChanged (Configuration newConfig)
		{
			themeImage = ThemeUpIndicator ();
			Vm.Invoke (this, "syncState", "()V");
		}

		/// <summary>The home item toggles the start drawer while the indicator is enabled; other items are not the toggle's.</summary>
		[Java ("onOptionsItemSelected", "(Landroid/view/MenuItem;)Z")]
		public bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item == null || item.ItemId != Android.Resource.Id.Home || !enabled)
				return false;
			if (drawerLayout.IsDrawerVisible (Gravity.Start))
				drawerLayout.CloseDrawer (Gravity.Start);
			else
				drawerLayout.OpenDrawer (Gravity.Start);
			return true;
		}

		[Java ("onDrawerSlide", "(Landroid/view/View;F)V")]
		public void OnDrawerSlide (View drawerView, float slideOffset) => slider.SetPosition (slideOffset);

		[Java ("onDrawerOpened", "(Landroid/view/View;)V")]
		public void OnDrawerOpened (View drawerView)
		{
			slider.SetPosition (1);
			if (enabled)
				SetActionBarDescription (openDescription);
		}

		[Java ("onDrawerClosed", "(Landroid/view/View;)V")]
		public void OnDrawerClosed (View drawerView)
		{
			slider.SetPosition (0);
			if (enabled)
				SetActionBarDescription (closeDescription);
		}

		[Java ("onDrawerStateChanged", "(I)V")]
		public void OnDrawerStateChanged (int newState) {}
	}

	/// <summary>The drawer image, with how far the drawer is open (its position, 0 to 1) and the share of its width that it slides by (its offset).</summary>
	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$SlideDrawable")]
	public class SlideDrawableJ : InsetDrawable, Drawable.ICallback {
		float position, offset;

		public SlideDrawableJ (Drawable wrapped) : base (wrapped, 0) {}

		[Java ("getPosition", "()F")]
		public float GetPosition () => position;

		[Java ("setPosition", "(F)V")]
		public void SetPosition (float position) { this.position = position; InvalidateSelf (); }

		[Java ("setOffset", "(F)V")]
		public void SetOffset (float offset) { this.offset = offset; InvalidateSelf (); }
	}

	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$DelegateProvider")]
	public interface IDelegateProviderJ {}

	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$Delegate")]
	public interface IDelegateJ {}

	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImpl")]
	public interface IActionBarDrawerToggleImplJ {
		[Java ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;")]
		Drawable GetThemeUpIndicator (Activity activity);

		[Java ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;")]
		object SetActionBarUpIndicator (object state, Activity activity, Drawable upDrawable, int contentDescRes);

		[Java ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;")]
		object SetActionBarDescription (object state, Activity activity, int contentDescRes);
	}

	/// <summary>Before Honeycomb there is no action bar: the indicator calls change nothing.</summary>
	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplBase")]
	public class ActionBarDrawerToggleImplBaseJ : JavaObject, IActionBarDrawerToggleImplJ {
		[Java ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;")]
		public Drawable GetThemeUpIndicator (Activity activity) => null;

		[Java ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;")]
		public object SetActionBarUpIndicator (object state, Activity activity, Drawable upDrawable, int contentDescRes) => state;

		[Java ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;")]
		public object SetActionBarDescription (object state, Activity activity, int contentDescRes) => state;
	}

	/// <summary>The activity's action bar takes the indicator and the description (a string resource, none for 0).</summary>
	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplHC")]
	public class ActionBarDrawerToggleImplHCJ : JavaObject, IActionBarDrawerToggleImplJ {
		[Java ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;")]
		public Drawable GetThemeUpIndicator (Activity activity) => activity.ThemeUpIndicator;

		[Java ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;")]
		public object SetActionBarUpIndicator (object state, Activity activity, Drawable upDrawable, int contentDescRes)
		{
			activity.ActionBar.HomeAsUpIndicator = upDrawable;
			return SetActionBarDescription (state, activity, contentDescRes);
		}

		[Java ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;")]
		public object SetActionBarDescription (object state, Activity activity, int contentDescRes)
		{
			activity.ActionBar.HomeActionContentDescription = contentDescRes == 0 ? null : activity.Resources.GetString (contentDescRes);
			return state;
		}
	}

	/// <summary>Jelly Bean MR2's action bar takes the same calls.</summary>
	[JavaClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplJellybeanMR2")]
	public class ActionBarDrawerToggleImplJellybeanMR2J : ActionBarDrawerToggleImplHCJ {}
}
