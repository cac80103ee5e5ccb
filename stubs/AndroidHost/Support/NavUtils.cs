// Stand-in for the Android host: the Java side of android/support/v4/app/NavUtils and its Impl
// classes. An activity's parent is named by the PARENT_ACTIVITY meta-data of its manifest entry.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/app/NavUtils")]
	public sealed class NavUtilsJ : JavaObject {
		const string ParentActivity = "android.support.PARENT_ACTIVITY";
		static readonly NavUtilsImplBaseJ impl = Build.Version.SdkInt >= 16 ? new NavUtilsImplJBJ () : new NavUtilsImplBaseJ ();

		[Java ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z")]
		public static bool ShouldUpRecreateTask (Activity sourceActivity, Intent targetIntent) => impl.ShouldUpRecreateTask (sourceActivity, targetIntent);

		[Java ("navigateUpFromSameTask", "(Landroid/app/Activity;)V")]
		public static void NavigateUpFromSameTask (Activity sourceActivity)
		{
			var upIntent = GetParentActivityIntent (sourceActivity)
				?? throw new ArgumentException ($"java.lang.IllegalArgumentException: Activity {sourceActivity.ComponentName.ClassName} does not have a parent activity name specified.");
			NavigateUpTo (sourceActivity, upIntent);
		}

		[Java ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V")]
		public static void NavigateUpTo (Activity sourceActivity, Intent upIntent) => impl.NavigateUpTo (sourceActivity, upIntent);

		[Java ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;")]
		public static Intent GetParentActivityIntent (Activity sourceActivity) => impl.GetParentActivityIntent (sourceActivity);

		[Java ("getParentActivityIntent", "(Landroid/content/Context;Ljava/lang/Class;)Landroid/content/Intent;")]
		public static Intent GetParentActivityIntent (Context context, Java.Lang.Class sourceActivityClass)
			=> GetParentActivityIntent (context, new ComponentName (context, sourceActivityClass));

		/// <summary>The parent's intent: a main-activity intent where the parent has no parent of its own.</summary>
		[Java ("getParentActivityIntent", "(Landroid/content/Context;Landroid/content/ComponentName;)Landroid/content/Intent;")]
		public static Intent GetParentActivityIntent (Context context, ComponentName componentName)
		{
			var parent = GetParentActivityName (context, componentName);
			if (parent == null)
				return null;
			var target = new ComponentName (componentName.PackageName, parent);
			// This stub gives the root parent only the main action, unlike the library, whose
			// main-activity intent also carries the launcher category.
			return new Intent (GetParentActivityName (context, target) == null ? Intent.ActionMain : null).SetComponent (target);
		}

		[Java ("getParentActivityName", "(Landroid/app/Activity;)Ljava/lang/String;")]
		public static string GetParentActivityName (Activity sourceActivity) => GetParentActivityName (sourceActivity, sourceActivity.ComponentName);

		[Java ("getParentActivityName", "(Landroid/content/Context;Landroid/content/ComponentName;)Ljava/lang/String;")]
		public static string GetParentActivityName (Context context, ComponentName componentName)
		{
			if (!context.Manifest.TryGetValue (componentName.ClassName, out var info))
				throw new ArgumentException ($"android.content.pm.PackageManager$NameNotFoundException: {componentName.PackageName}/{componentName.ClassName}");
			return impl.GetParentActivityName (context, info);
		}

		/// <summary>The interface that the Impl classes implement.</summary>
		[JavaClass ("android/support/v4/app/NavUtils$NavUtilsImpl")]
		public interface INavUtilsImplJ {}

		[JavaClass ("android/support/v4/app/NavUtils$NavUtilsImplBase")]
		public class NavUtilsImplBaseJ : JavaObject, INavUtilsImplJ {
			[Java ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;")]
			public virtual Intent GetParentActivityIntent (Activity activity) => NavUtilsJ.GetParentActivityIntent (activity, activity.ComponentName);

			[Java ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z")]
			public virtual bool ShouldUpRecreateTask (Activity activity, Intent targetIntent)
			{
				var action = activity.Intent.Action;
				return action != null && action != Intent.ActionMain;
			}

			[Java ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V")]
			public virtual void NavigateUpTo (Activity activity, Intent upIntent)
			{
				activity.StartActivity (upIntent.AddFlags (ActivityFlags.ClearTop));
				activity.Finish ();
			}

			/// <summary>The PARENT_ACTIVITY meta-data; a name starting with '.' is relative to the package.</summary>
			[Java ("getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;")]
			public virtual string GetParentActivityName (Context context, ActivityInfo info)
			{
				var parent = info.MetaData?.GetString (ParentActivity);
				return parent != null && parent.StartsWith (".") ? context.PackageName + parent : parent;
			}
		}

		/// <summary>On Jelly Bean and later the platform's own parent and up navigation come first.</summary>
		[JavaClass ("android/support/v4/app/NavUtils$NavUtilsImplJB")]
		public sealed class NavUtilsImplJBJ : NavUtilsImplBaseJ {
			[Java ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;")]
			public override Intent GetParentActivityIntent (Activity activity) => activity.ParentActivityIntent ?? base.GetParentActivityIntent (activity);

			[Java ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z")]
			public override bool ShouldUpRecreateTask (Activity activity, Intent targetIntent) => activity.ShouldUpRecreateTask (targetIntent);

			[Java ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V")]
			public override void NavigateUpTo (Activity activity, Intent upIntent) => activity.NavigateUpTo (upIntent);

			[Java ("getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;")]
			public override string GetParentActivityName (Context context, ActivityInfo info) => info.ParentActivityName ?? base.GetParentActivityName (context, info);
		}
	}
}
