/*
 * Exposes a Java LocalBroadcastManager class to C# through JNI calls. GetInstance calls the Java
 * static factory and wraps the returned reference. Each instance method looks up its Java method
 * ID the first time it runs, caches it in a static field, and then calls into Java. Each
 * Get…Handler and n_… pair lets Java calls on a managed subclass reach the C# virtual method, so
 * overrides run. All of these lookups depend on class_ref, which resolves and caches the Java
 * class handle before any method ID is fetched.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Content {
	[Android.Runtime.Register ("android/support/v4/content/LocalBroadcastManager", DoNotGenerateAcw=true)]
	public class LocalBroadcastManager : Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle. It starts as IntPtr.Zero, and FindClass fills it
		/// through the ref argument on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass reuse the cached handle on later
				// calls instead of searching for the class each time.
				return Android.Runtime.JNIEnv.FindClass ("android/support/v4/content/LocalBroadcastManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class handle used for non-virtual calls when the runtime type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The type that each instance method compares with GetType() to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalBroadcastManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected LocalBroadcastManager (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for getInstance, IntPtr.Zero until the first GetInstance call resolves
		/// it.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		[Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Landroid/support/v4/content/LocalBroadcastManager;", "")]
		public static unsafe Android.Support.V4.Content.LocalBroadcastManager GetInstance (Android.Content.Context context)
		{
			// Resolve the method ID once; later calls skip the lookup and reuse the cached value.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Landroid/support/v4/content/LocalBroadcastManager;");
			// TransferLocalRef hands the local reference returned by the static call to the
			// wrapper, so the caller does not release it separately.
			Android.Support.V4.Content.LocalBroadcastManager __ret = Java.Lang.Object.GetObject<Android.Support.V4.Content.LocalBroadcastManager> (Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new Android.Runtime.JValue (context)), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the native callback, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the Register attribute on RegisterReceiver, so the
		/// binding runtime can find it when it connects the Java method to managed code.
		/// </summary>
		static Delegate GetRegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_Handler ()
		{
			if (cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ == null)
				cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_);
			return cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
		}

		/// <summary>
		/// Entry point from Java: the raw pointers are wrapped with DoNotTransfer because the Java
		/// caller still owns those references, then the call goes to the virtual C# method so any
		/// override runs.
		/// </summary>
		static void n_RegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver, IntPtr native_filter)
		{
			Android.Support.V4.Content.LocalBroadcastManager __this = Java.Lang.Object.GetObject<Android.Support.V4.Content.LocalBroadcastManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Content.BroadcastReceiver receiver = Java.Lang.Object.GetObject<Android.Content.BroadcastReceiver> (native_receiver, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Content.IntentFilter filter = Java.Lang.Object.GetObject<Android.Content.IntentFilter> (native_filter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiver (receiver, filter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for registerReceiver, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
		[Android.Runtime.Register ("registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)V", "GetRegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_Handler")]
		public virtual unsafe void RegisterReceiver (Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter)
		{
			if (id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ == IntPtr.Zero)
				id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)V");
			try {

				// For example, if a subclass overrides RegisterReceiver and calls
				// base.RegisterReceiver, GetType() is the subclass, so the non-virtual call runs
				// Java's own registerReceiver instead of dispatching back through
				// n_RegisterReceiver into the override and looping.
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_, new JValue (receiver), new JValue (filter));
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_, new JValue (receiver), new JValue (filter));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the sendBroadcast callback; its Func signature returns bool to match
		/// the Java Z return type.
		/// </summary>
		static Delegate cb_sendBroadcast_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSendBroadcast_Landroid_content_Intent_Handler ()
		{
			if (cb_sendBroadcast_Landroid_content_Intent_ == null)
				cb_sendBroadcast_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendBroadcast_Landroid_content_Intent_);
			return cb_sendBroadcast_Landroid_content_Intent_;
		}

		/// <summary>
		/// Converts the Java arguments, calls the possibly overridden SendBroadcast, and returns
		/// its result to the Java caller.
		/// </summary>
		static bool n_SendBroadcast_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			Android.Support.V4.Content.LocalBroadcastManager __this = Java.Lang.Object.GetObject<Android.Support.V4.Content.LocalBroadcastManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_intent, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendBroadcast (intent);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendBroadcast with signature (Intent)Z, which takes an Intent and returns
		/// a boolean.
		/// </summary>
		static IntPtr id_sendBroadcast_Landroid_content_Intent_;
		[Android.Runtime.Register ("sendBroadcast", "(Landroid/content/Intent;)Z", "GetSendBroadcast_Landroid_content_Intent_Handler")]
		public virtual unsafe bool SendBroadcast (Android.Content.Intent intent)
		{
			if (id_sendBroadcast_Landroid_content_Intent_ == IntPtr.Zero)
				id_sendBroadcast_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "sendBroadcast", "(Landroid/content/Intent;)Z");
			try {

				bool __ret;
				// Same dispatch rule as RegisterReceiver, with the Boolean JNI call variants so
				// the Java result can be passed back.
				if (GetType () == ThresholdType)
					__ret = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_sendBroadcast_Landroid_content_Intent_, new JValue (intent));
				else
					__ret = Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_sendBroadcast_Landroid_content_Intent_, new JValue (intent));
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the sendBroadcastSync callback; it is void, unlike sendBroadcast.
		/// </summary>
		static Delegate cb_sendBroadcastSync_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSendBroadcastSync_Landroid_content_Intent_Handler ()
		{
			if (cb_sendBroadcastSync_Landroid_content_Intent_ == null)
				cb_sendBroadcastSync_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendBroadcastSync_Landroid_content_Intent_);
			return cb_sendBroadcastSync_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Java intent without taking ownership and forwards it to the virtual
		/// SendBroadcastSync.
		/// </summary>
		static void n_SendBroadcastSync_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			Android.Support.V4.Content.LocalBroadcastManager __this = Java.Lang.Object.GetObject<Android.Support.V4.Content.LocalBroadcastManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_intent, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendBroadcastSync (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendBroadcastSync, whose V signature means no value comes back from Java.
		/// </summary>
		static IntPtr id_sendBroadcastSync_Landroid_content_Intent_;
		[Android.Runtime.Register ("sendBroadcastSync", "(Landroid/content/Intent;)V", "GetSendBroadcastSync_Landroid_content_Intent_Handler")]
		public virtual unsafe void SendBroadcastSync (Android.Content.Intent intent)
		{
			if (id_sendBroadcastSync_Landroid_content_Intent_ == IntPtr.Zero)
				id_sendBroadcastSync_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "sendBroadcastSync", "(Landroid/content/Intent;)V");
			try {

				// An exact LocalBroadcastManager uses the virtual call; a subclass uses the
				// non-virtual call against ThresholdClass so base calls reach the Java
				// implementation.
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_sendBroadcastSync_Landroid_content_Intent_, new JValue (intent));
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_sendBroadcastSync_Landroid_content_Intent_, new JValue (intent));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the unregisterReceiver callback.
		/// </summary>
		static Delegate cb_unregisterReceiver_Landroid_content_BroadcastReceiver_;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiver_Landroid_content_BroadcastReceiver_Handler ()
		{
			if (cb_unregisterReceiver_Landroid_content_BroadcastReceiver_ == null)
				cb_unregisterReceiver_Landroid_content_BroadcastReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterReceiver_Landroid_content_BroadcastReceiver_);
			return cb_unregisterReceiver_Landroid_content_BroadcastReceiver_;
		}

		/// <summary>
		/// Java-to-managed bridge for unregisterReceiver: the receiver pointer is wrapped without
		/// ownership transfer before the virtual call.
		/// </summary>
		static void n_UnregisterReceiver_Landroid_content_BroadcastReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
		{
			Android.Support.V4.Content.LocalBroadcastManager __this = Java.Lang.Object.GetObject<Android.Support.V4.Content.LocalBroadcastManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Content.BroadcastReceiver receiver = Java.Lang.Object.GetObject<Android.Content.BroadcastReceiver> (native_receiver, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UnregisterReceiver (receiver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unregisterReceiver, looked up against class_ref the first time it is
		/// needed.
		/// </summary>
		static IntPtr id_unregisterReceiver_Landroid_content_BroadcastReceiver_;
		[Android.Runtime.Register ("unregisterReceiver", "(Landroid/content/BroadcastReceiver;)V", "GetUnregisterReceiver_Landroid_content_BroadcastReceiver_Handler")]
		public virtual unsafe void UnregisterReceiver (Android.Content.BroadcastReceiver receiver)
		{
			if (id_unregisterReceiver_Landroid_content_BroadcastReceiver_ == IntPtr.Zero)
				id_unregisterReceiver_Landroid_content_BroadcastReceiver_ = JNIEnv.GetMethodID (class_ref, "unregisterReceiver", "(Landroid/content/BroadcastReceiver;)V");
			try {

				// Same exact-type check as the other instance methods, choosing a virtual or a
				// non-virtual JNI call.
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_unregisterReceiver_Landroid_content_BroadcastReceiver_, new JValue (receiver));
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterReceiver_Landroid_content_BroadcastReceiver_, new JValue (receiver));
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java inner class BroadcastRecord. Only a handle-wrapping constructor is bound,
		/// so no members of the Java class can be reached from C#.
		/// </summary>
		[Android.Runtime.Register ("android/support/v4/content/LocalBroadcastManager$BroadcastRecord", DoNotGenerateAcw=true)]
		public class BroadcastRecord : Java.Lang.Object {

			protected BroadcastRecord (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		/// <summary>
		/// Wraps the Java inner class ReceiverRecord. Like BroadcastRecord, it only exposes the
		/// constructor that wraps an existing Java reference.
		/// </summary>
		[Android.Runtime.Register ("android/support/v4/content/LocalBroadcastManager$ReceiverRecord", DoNotGenerateAcw=true)]
		public class ReceiverRecord : Java.Lang.Object {

			protected ReceiverRecord (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
