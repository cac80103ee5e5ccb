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

		/// <summary>A new application context.</summary>
		public Context () { application = this; }

		/// <summary>A context inside the application of the given one.</summary>
		public Context (Context inApplication) { application = inApplication.ApplicationContext; }

		public Context ApplicationContext => application;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent (string action) { Action = action; }

		public string Action { get; set; }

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
