// Stand-in for the Android host: the Java side of android/support/v4/app/TaskStackBuilder and its
// Impl classes. The stack is a list of intents, the root first; parents come from NavUtils.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/app/TaskStackBuilder")]
	public sealed class TaskStackBuilderJ : JavaObject {
		const string SupportParentable = "android/support/v4/app/TaskStackBuilder$SupportParentable";
		static readonly ITaskStackBuilderImplJ impl = Build.Version.SdkInt >= 16 ? new TaskStackBuilderImplJellybeanJ ()
			: Build.Version.SdkInt >= 11 ? new TaskStackBuilderImplHoneycombJ () : new TaskStackBuilderImplBaseJ ();
		readonly List<Intent> intents = new List<Intent> ();
		readonly Context sourceContext;

		TaskStackBuilderJ (Context context) { sourceContext = context; }

		[Java ("create", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;")]
		[Java ("from", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;")]
		public static TaskStackBuilderJ Create (Context context) => new TaskStackBuilderJ (context);

		[Java ("addNextIntent", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;")]
		public TaskStackBuilderJ AddNextIntent (Intent nextIntent)
		{
			intents.Add (nextIntent);
			return this;
		}

		[Java ("addNextIntentWithParentStack", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;")]
		public TaskStackBuilderJ AddNextIntentWithParentStack (Intent nextIntent)
		{
			// An intent with no component adds no parents here, unlike the library, which first
			// resolves its activity through the package manager.
			if (nextIntent.Component != null)
				AddParentStack (nextIntent.Component);
			return AddNextIntent (nextIntent);
		}

		/// <summary>The activity's parent stack; an activity that is SupportParentable names its parent itself.</summary>
		[Java ("addParentStack", "(Landroid/app/Activity;)Landroid/support/v4/app/TaskStackBuilder;")]
		public TaskStackBuilderJ AddParentStack (Activity sourceActivity)
		{
			var parent = Vm.IsInstance (sourceActivity, SupportParentable)
				? Vm.Call<Intent> (sourceActivity, "getSupportParentActivityIntent", "()Landroid/content/Intent;")
				: null;
			parent ??= NavUtilsJ.GetParentActivityIntent (sourceActivity);
			if (parent != null) {
				// A parent intent with no component adds no further parents here, where the
				// library resolves its activity first.
				if (parent.Component != null)
					AddParentStack (parent.Component);
				AddNextIntent (parent);
			}
			return this;
		}

		[Java ("addParentStack", "(Ljava/lang/Class;)Landroid/support/v4/app/TaskStackBuilder;")]
		public TaskStackBuilderJ AddParentStack (Java.Lang.Class sourceActivityClass) => AddParentStack (new ComponentName (sourceContext, sourceActivityClass));

		/// <summary>Inserts the parents of the component, nearest last, after the intents already added.</summary>
		[Java ("addParentStack", "(Landroid/content/ComponentName;)Landroid/support/v4/app/TaskStackBuilder;")]
		public TaskStackBuilderJ AddParentStack (ComponentName sourceActivityName)
		{
			int insertAt = intents.Count;
			for (var parent = NavUtilsJ.GetParentActivityIntent (sourceContext, sourceActivityName); parent != null;
					parent = NavUtilsJ.GetParentActivityIntent (sourceContext, parent.Component))
				intents.Insert (insertAt, parent);
			return this;
		}

		[Java ("getIntentCount", "()I")]
		public int GetIntentCount () => intents.Count;

		[Java ("getIntent", "(I)Landroid/content/Intent;")]
		[Java ("editIntentAt", "(I)Landroid/content/Intent;")]
		public Intent EditIntentAt (int index) => intents [index];

		[Java ("iterator", "()Ljava/util/Iterator;")]
		public Java.Util.ListIterator Iterator () => new Java.Util.ListIterator (intents.Cast<Java.Lang.Object> ().ToList ());

		/// <summary>Copies of the intents, the root one starting a new task in place of the current one.</summary>
		[Java ("getIntents", "()[Landroid/content/Intent;")]
		public Intent [] GetIntents ()
		{
			var copies = intents.Select (i => new Intent (i)).ToArray ();
			if (copies.Length > 0)
				copies [0].AddFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask | ActivityFlags.TaskOnHome);
			return copies;
		}

		[Java ("startActivities", "()V")]
		public void StartActivities () => StartActivities (null);

		[Java ("startActivities", "(Landroid/os/Bundle;)V")]
		public void StartActivities (Bundle options) => sourceContext.StartActivities (NonEmptyIntents ("startActivities"), options);

		[Java ("getPendingIntent", "(II)Landroid/app/PendingIntent;")]
		public PendingIntent GetPendingIntent (int requestCode, int flags) => GetPendingIntent (requestCode, flags, null);

		[Java ("getPendingIntent", "(IILandroid/os/Bundle;)Landroid/app/PendingIntent;")]
		public PendingIntent GetPendingIntent (int requestCode, int flags, Bundle options)
			=> impl.GetPendingIntent (sourceContext, NonEmptyIntents ("getPendingIntent"), requestCode, flags, options);

		Intent [] NonEmptyIntents (string caller) => intents.Count > 0 ? GetIntents ()
			: throw new InvalidOperationException ($"java.lang.IllegalStateException: No intents added to TaskStackBuilder; cannot {caller}");

		[JavaClass ("android/support/v4/app/TaskStackBuilder$SupportParentable")]
		public interface ISupportParentableJ {}

		[JavaClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImpl")]
		public interface ITaskStackBuilderImplJ {
			[Java ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;")]
			PendingIntent GetPendingIntent (Context context, Intent [] intents, int requestCode, int flags, Bundle options);
		}

		/// <summary>Before Honeycomb a pending intent holds only the top intent, in a new task.</summary>
		[JavaClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplBase")]
		public sealed class TaskStackBuilderImplBaseJ : JavaObject, ITaskStackBuilderImplJ {
			[Java ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;")]
			public PendingIntent GetPendingIntent (Context context, Intent [] intents, int requestCode, int flags, Bundle options)
				=> PendingIntent.GetActivity (context, requestCode, new Intent (intents [intents.Length - 1]).AddFlags (ActivityFlags.NewTask), flags);
		}

		[JavaClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplHoneycomb")]
		public sealed class TaskStackBuilderImplHoneycombJ : JavaObject, ITaskStackBuilderImplJ {
			[Java ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;")]
			public PendingIntent GetPendingIntent (Context context, Intent [] intents, int requestCode, int flags, Bundle options)
				=> PendingIntent.GetActivities (context, requestCode, intents, flags);
		}

		[JavaClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplJellybean")]
		public sealed class TaskStackBuilderImplJellybeanJ : JavaObject, ITaskStackBuilderImplJ {
			[Java ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;")]
			public PendingIntent GetPendingIntent (Context context, Intent [] intents, int requestCode, int flags, Bundle options)
				=> PendingIntent.GetActivities (context, requestCode, intents, flags, options);
		}
	}
}
