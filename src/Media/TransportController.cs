/*
 * The abstract base of a transport: what a controller offers to start, pause, stop and seek
 * playback, to report its state and to hold state listeners. TransportMediator overrides every
 * member, and TransportStateListener receives the controller that changed. Each Java method has a
 * static Get...Handler that builds and caches a delegate, named by its Register attribute, and a
 * static n_ method that finds the managed wrapper and calls the abstract member, so a managed
 * subclass answers Java. A Java controller with no managed peer is wrapped by
 * TransportControllerInvoker.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	/// <summary>
	/// DoNotGenerateAcw marks the named Java class as one that already exists, so no Java callable
	/// wrapper is generated for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4/media/TransportController", DoNotGenerateAcw=true)]
	public abstract class TransportController : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// The first read looks up the Java class and stores the reference in java_class_handle;
		/// later reads return the stored handle, and TransportControllerInvoker looks up its method
		/// IDs on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/TransportController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for; TransportControllerInvoker overrides only the
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransportController); }
		}

		/// <summary>
		/// Wraps an existing Java controller; subclasses create their Java peer themselves.
		/// </summary>
		protected TransportController (IntPtr javaReference, JniHandleOwnership transfer) :
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached delegate per Java method; each stays null until the runtime first asks for
		/// its handler.
		/// </summary>
		static Delegate cb_getBufferPercentage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns that same instance on every later
		/// call; CreateDelegate wraps n_GetBufferPercentage for the runtime to register against
		/// getBufferPercentage.
		/// </summary>
		static Delegate GetGetBufferPercentageHandler ()
		{
			if (cb_getBufferPercentage == null)
				cb_getBufferPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferPercentage);
			return cb_getBufferPercentage;
		}

		/// <summary>
		/// Java passes the JNI environment and its own object; DoNotTransfer finds the managed
		/// instance without taking the caller's reference, and that instance's override supplies
		/// the int Java receives.
		/// </summary>
		static int n_GetBufferPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferPercentage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass supplies this value; the getter's Register attribute ties it to
		/// getBufferPercentage and to the handler above.
		/// </summary>
		public abstract int BufferPercentage {
			[Register ("getBufferPercentage", "()I", "GetGetBufferPercentageHandler")] get;
		}

		/// <summary>
		/// Holds the getCurrentPosition delegate once it has been built.
		/// </summary>
		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		/// <summary>
		/// Same build-once pattern, with a long return to match the J in the ()J signature.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// A Java long maps directly to a C# long, so CurrentPosition's value goes back unchanged.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing in this class converts or checks the value; Java gets whatever the subclass
		/// returns.
		/// </summary>
		public abstract long CurrentPosition {
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")] get;
		}

		/// <summary>
		/// Holds the getDuration delegate once it has been built.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards, like the other handlers.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Resolves the managed controller and returns its Duration as the Java long.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed to Java as getDuration with the ()J signature.
		/// </summary>
		public abstract long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")] get;
		}

		/// <summary>
		/// Holds the isPlaying delegate once it has been built.
		/// </summary>
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns bool to match the Z in the ()Z signature.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Returns IsPlaying of the managed controller as the Java boolean.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java side names this isPlaying, not getIsPlaying, as the Register attribute shows.
		/// </summary>
		public abstract bool IsPlaying {
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")] get;
		}

		/// <summary>
		/// Holds the getTransportControlFlags delegate once it has been built.
		/// </summary>
		static Delegate cb_getTransportControlFlags;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetTransportControlFlagsHandler ()
		{
			if (cb_getTransportControlFlags == null)
				cb_getTransportControlFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransportControlFlags);
			return cb_getTransportControlFlags;
		}

		/// <summary>
		/// Passes the subclass's flags through as a plain int without reading any bit of it.
		/// </summary>
		static int n_GetTransportControlFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransportControlFlags;
		}
#pragma warning restore 0169

		public abstract int TransportControlFlags {
			[Register ("getTransportControlFlags", "()I", "GetGetTransportControlFlagsHandler")] get;
		}

		/// <summary>
		/// Holds the pausePlaying delegate; a void Java method gets an Action rather than a Func.
		/// </summary>
		static Delegate cb_pausePlaying;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetPausePlayingHandler ()
		{
			if (cb_pausePlaying == null)
				cb_pausePlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PausePlaying);
			return cb_pausePlaying;
		}

		/// <summary>
		/// Forwards the call to the managed controller and returns nothing to Java.
		/// </summary>
		static void n_PausePlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PausePlaying ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register names the Java method, its ()V signature and the handler that supplies its
		/// delegate.
		/// </summary>
		[Register ("pausePlaying", "()V", "GetPausePlayingHandler")]
		public abstract void PausePlaying ();

		/// <summary>
		/// Holds the registerStateListener delegate; the long name spells out the Java parameter
		/// type from the signature.
		/// </summary>
		static Delegate cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes a third IntPtr for the listener argument.
		/// </summary>
		static Delegate GetRegisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler ()
		{
			if (cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_ == null)
				cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterStateListener_Landroid_support_v4_media_TransportStateListener_);
			return cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
		}

		/// <summary>
		/// The controller and the listener are both wrapped with DoNotTransfer, so Java keeps its
		/// references; the listener reaches RegisterStateListener as a managed
		/// TransportStateListener.
		/// </summary>
		static void n_RegisterStateListener_Landroid_support_v4_media_TransportStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.TransportStateListener listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterStateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// How listeners are kept, and what a second registration of the same listener does, is
		/// left to the subclass.
		/// </summary>
		[Register ("registerStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetRegisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public abstract void RegisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener);

		/// <summary>
		/// Holds the seekTo delegate; the _J suffix follows the long parameter in (J)V.
		/// </summary>
		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		/// <summary>
		/// pos arrives as a Java long and goes to SeekTo with no range check in this method.
		/// </summary>
		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (pos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed to Java as seekTo with the (J)V signature.
		/// </summary>
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public abstract void SeekTo (long pos);

		/// <summary>
		/// Holds the startPlaying delegate once it has been built.
		/// </summary>
		static Delegate cb_startPlaying;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetStartPlayingHandler ()
		{
			if (cb_startPlaying == null)
				cb_startPlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPlaying);
			return cb_startPlaying;
		}

		/// <summary>
		/// Forwards the call to the managed controller and returns nothing to Java.
		/// </summary>
		static void n_StartPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPlaying ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed to Java as startPlaying with the ()V signature.
		/// </summary>
		[Register ("startPlaying", "()V", "GetStartPlayingHandler")]
		public abstract void StartPlaying ();

		/// <summary>
		/// Holds the stopPlaying delegate once it has been built.
		/// </summary>
		static Delegate cb_stopPlaying;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetStopPlayingHandler ()
		{
			if (cb_stopPlaying == null)
				cb_stopPlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPlaying);
			return cb_stopPlaying;
		}

		/// <summary>
		/// Forwards the call to the managed controller and returns nothing to Java.
		/// </summary>
		static void n_StopPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPlaying ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed to Java as stopPlaying with the ()V signature.
		/// </summary>
		[Register ("stopPlaying", "()V", "GetStopPlayingHandler")]
		public abstract void StopPlaying ();

		/// <summary>
		/// Holds the unregisterStateListener delegate once it has been built.
		/// </summary>
		static Delegate cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Takes the same three IntPtr arguments as the register handler.
		/// </summary>
		static Delegate GetUnregisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler ()
		{
			if (cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ == null)
				cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStateListener_Landroid_support_v4_media_TransportStateListener_);
			return cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
		}

		/// <summary>
		/// Wraps the listener without taking Java's reference, the same way registration does,
		/// before handing it to UnregisterStateListener.
		/// </summary>
		static void n_UnregisterStateListener_Landroid_support_v4_media_TransportStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.TransportController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.TransportStateListener listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// What happens when the listener was never registered is decided by the subclass.
		/// </summary>
		[Register ("unregisterStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetUnregisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public abstract void UnregisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener);
	}
}
#pragma warning restore 1591
