// Stand-in for the Android host: the android.content types that the bindings name, plain managed
// classes that hold their state and are their own Java objects.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>An application's context, or one (an activity's) that belongs to an application.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		readonly Context application;
		string packageName = "";
		Dictionary<string, PM.ActivityInfo> manifest;
		Views.LayoutInflater inflater;
		Res.Resources resources;

		/// <summary>A new application context.</summary>
		public Context () { application = this; }

		/// <summary>A context inside the application of the given one.</summary>
		public Context (Context inApplication) { application = inApplication.ApplicationContext; }

		public Context ApplicationContext => application;

		/// <summary>The application's package; the caller sets it.</summary>
		public string PackageName { get => application.packageName; set => application.packageName = value; }

		/// <summary>The application's manifest: each activity's ActivityInfo by its class name. The caller fills it.</summary>
		public Dictionary<string, PM.ActivityInfo> Manifest => application.manifest ??= new Dictionary<string, PM.ActivityInfo> ();

		/// <summary>The application's resources; the caller gives them.</summary>
		public Res.Resources Resources => application.resources ??= new Res.Resources ();

		/// <summary>The application's layout inflater; the caller registers its layouts.</summary>
		public Views.LayoutInflater LayoutInflater => application.inflater ??= new Views.LayoutInflater (application);

		/// <summary>The intents this context started, in order.</summary>
		public List<Intent> StartedIntents { get; } = new List<Intent> ();

		public virtual void StartActivity (Intent intent) => StartedIntents.Add (intent);
		public virtual void StartActivities (Intent [] intents, Android.OS.Bundle options) => StartedIntents.AddRange (intents);
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public class ComponentName : Java.Lang.Object {
		public ComponentName (string packageName, string className) { PackageName = packageName; ClassName = className; }
		public ComponentName (Context context, string className) : this (context.PackageName, className) {}
		public ComponentName (Context context, Java.Lang.Class type) : this (context.PackageName, type.Name) {}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	[Flags]
	public enum ActivityFlags {
		TaskOnHome = 0x00004000,
		ClearTask = 0x00008000,
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public const string ActionMain = "android.intent.action.MAIN";

		public Intent () {}
		public Intent (string action) { Action = action; }
		public Intent (Intent original)
		{
			Action = original.Action;
			Component = original.Component;
			Flags = original.Flags;
			extras = new Dictionary<string, object> (original.extras);
		}

		public string Action { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }

		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action) { AddAction (action); }

		public void AddAction (string action) => actions.Add (action);
		public bool HasAction (string action) => actions.Contains (action);
	}

	/// <summary>Managed subclasses override OnReceive; the Java side reaches it through the connector.</summary>
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		static Delegate cb_onReceive;
		static Delegate GetOnReceiveHandler ()
			=> cb_onReceive ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive);

		static void n_OnReceive (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = GetObject<BroadcastReceiver> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer), GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceiveHandler")]
		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.Content.PM
{
	/// <summary>An activity's entry in the manifest: its class name, its parent and its meta-data.</summary>
	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
	public class ActivityInfo : Java.Lang.Object {
		public ActivityInfo (string name) { Name = name; }

		public string Name { get; }
		public string ParentActivityName { get; set; }
		public Android.OS.Bundle MetaData { get; set; }
	}
}

namespace Android.Content.Res
{
	/// <summary>The drawables and strings of an application, by the resource ids that the caller gives them.</summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		public Dictionary<int, Graphics.Drawables.Drawable> Drawables { get; } = new Dictionary<int, Graphics.Drawables.Drawable> ();
		public Dictionary<int, string> Strings { get; } = new Dictionary<int, string> ();

		internal static InvalidOperationException NotFound (int id) => new InvalidOperationException ($"android.content.res.Resources$NotFoundException: Resource ID #0x{id:x}");

		public Graphics.Drawables.Drawable GetDrawable (int id) => Drawables.TryGetValue (id, out var d) ? d : throw NotFound (id);
		public string GetString (int id) => Strings.TryGetValue (id, out var s) ? s : throw NotFound (id);
	}

	/// <summary>A device configuration, as a configuration change hands it on.</summary>
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object {
	}
}
