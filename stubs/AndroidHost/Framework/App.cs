// Stand-in for the Android host: android.app's Activity, ActionBar and PendingIntent, plain managed classes
// that hold their state and are their own Java objects.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	/// <summary>An activity of an application: its component, the intent that started it, whether it finished.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		public Activity (Context application, string className) : base (application)
		{
			ComponentName = new ComponentName (PackageName, className);
			Intent = new Intent ().SetComponent (ComponentName);
		}

		public ComponentName ComponentName { get; }
		public Intent Intent { get; set; }
		public ActionBar ActionBar { get; } = new ActionBar ();

		/// <summary>The up indicator of the activity's theme (its homeAsUpIndicator); the caller sets it.</summary>
		public Android.Graphics.Drawables.Drawable ThemeUpIndicator { get; set; }
		public bool IsFinishing { get; private set; }

		public virtual void Finish () => IsFinishing = true;

		/// <summary>The intent for the ParentActivityName of the activity's manifest entry, or null.</summary>
		public virtual Intent ParentActivityIntent {
			get {
				var parent = Manifest.TryGetValue (ComponentName.ClassName, out var info) ? info.ParentActivityName : null;
				return parent == null ? null : new Intent ().SetComponent (new ComponentName (PackageName, parent));
			}
		}

		/// <summary>Brings the up target back to the top of the task and finishes this activity.</summary>
		public virtual bool NavigateUpTo (Intent upIntent)
		{
			StartActivity (upIntent.AddFlags (ActivityFlags.ClearTop));
			Finish ();
			return true;
		}

		/// <summary>True when this activity was started from another task (any action but MAIN).</summary>
		public virtual bool ShouldUpRecreateTask (Intent targetIntent) => Intent.Action != null && Intent.Action != Intent.ActionMain;
	}

	/// <summary>An activity's action bar: the drawable of its home (up) button and that button's description.</summary>
	[Register ("android/app/ActionBar", DoNotGenerateAcw = true)]
	public class ActionBar : Java.Lang.Object {
		public Android.Graphics.Drawables.Drawable HomeAsUpIndicator { get; set; }
		public string HomeActionContentDescription { get; set; }
	}

	/// <summary>Holds the intents, request code, flags and options that made it.</summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object {
		PendingIntent (Context context, Intent [] intents, int requestCode, int flags, Bundle options)
		{
			Context = context;
			Intents = intents;
			RequestCode = requestCode;
			Flags = flags;
			Options = options;
		}

		public Context Context { get; }
		public Intent [] Intents { get; }
		public int RequestCode { get; }
		public int Flags { get; }
		public Bundle Options { get; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, int flags)
			=> new PendingIntent (context, new [] { intent }, requestCode, flags, null);

		public static PendingIntent GetActivities (Context context, int requestCode, Intent [] intents, int flags, Bundle options = null)
			=> new PendingIntent (context, intents, requestCode, flags, options);
	}
}
