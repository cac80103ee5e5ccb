/*
 * Lets managed code receive two Java notifications: one when the playing state changes and one
 * when the available transport controls change, each passing the TransportController involved.
 * Unlike TransportPerformer this class is concrete and both methods are virtual with Java-backed
 * bodies, so it can be created directly and a subclass overrides only what it needs. Java calls
 * arrive through cached delegates and static n_ methods, while managed calls reach Java through
 * cached method IDs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	[global::Android.Runtime.Register ("android/support/v4/media/TransportStateListener", DoNotGenerateAcw=true)]
	public class TransportStateListener : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/TransportStateListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransportStateListener); }
		}

		/// <summary>
		/// Wraps an existing Java listener, for example when GetObject resolves one that Java
		/// passed in.
		/// </summary>
		protected TransportStateListener (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TransportStateListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass needs a Java peer of its own Java type so that its overrides are called;
			// the peer is created with the "()V" constructor.
			if (GetType () != typeof (TransportStateListener)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// A direct instance is built from the cached constructor ID on the
			// TransportStateListener class itself.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_onPlayingChanged_Landroid_support_v4_media_TransportController_;
#pragma warning disable 0169
		static Delegate GetOnPlayingChanged_Landroid_support_v4_media_TransportController_Handler ()
		{
			if (cb_onPlayingChanged_Landroid_support_v4_media_TransportController_ == null)
				cb_onPlayingChanged_Landroid_support_v4_media_TransportController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlayingChanged_Landroid_support_v4_media_TransportController_);
			return cb_onPlayingChanged_Landroid_support_v4_media_TransportController_;
		}

		/// <summary>
		/// Resolves both the listener and the controller wrappers without taking either reference,
		/// then dispatches virtually to any override.
		/// </summary>
		static void n_OnPlayingChanged_Landroid_support_v4_media_TransportController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controller)
		{
			global::Android.Support.V4.Media.TransportStateListener __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.TransportController controller = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (native_controller, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayingChanged (controller);
		}
#pragma warning restore 0169

		static IntPtr id_onPlayingChanged_Landroid_support_v4_media_TransportController_;
		[Register ("onPlayingChanged", "(Landroid/support/v4/media/TransportController;)V", "GetOnPlayingChanged_Landroid_support_v4_media_TransportController_Handler")]
		public virtual unsafe void OnPlayingChanged (global::Android.Support.V4.Media.TransportController controller)
		{
			if (id_onPlayingChanged_Landroid_support_v4_media_TransportController_ == IntPtr.Zero)
				id_onPlayingChanged_Landroid_support_v4_media_TransportController_ = JNIEnv.GetMethodID (class_ref, "onPlayingChanged", "(Landroid/support/v4/media/TransportController;)V");
			// A subclass gets a nonvirtual call, so calling base.OnPlayingChanged from an override
			// runs the Java body instead of recursing back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPlayingChanged_Landroid_support_v4_media_TransportController_, new JValue (controller));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onPlayingChanged_Landroid_support_v4_media_TransportController_, new JValue (controller));
		}

		static Delegate cb_onTransportControlsChanged_Landroid_support_v4_media_TransportController_;
#pragma warning disable 0169
		static Delegate GetOnTransportControlsChanged_Landroid_support_v4_media_TransportController_Handler ()
		{
			if (cb_onTransportControlsChanged_Landroid_support_v4_media_TransportController_ == null)
				cb_onTransportControlsChanged_Landroid_support_v4_media_TransportController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransportControlsChanged_Landroid_support_v4_media_TransportController_);
			return cb_onTransportControlsChanged_Landroid_support_v4_media_TransportController_;
		}

		/// <summary>
		/// Does the same as the playing-changed path, but forwards to OnTransportControlsChanged.
		/// </summary>
		static void n_OnTransportControlsChanged_Landroid_support_v4_media_TransportController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controller)
		{
			global::Android.Support.V4.Media.TransportStateListener __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.TransportController controller = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportController> (native_controller, JniHandleOwnership.DoNotTransfer);
			__this.OnTransportControlsChanged (controller);
		}
#pragma warning restore 0169

		static IntPtr id_onTransportControlsChanged_Landroid_support_v4_media_TransportController_;
		[Register ("onTransportControlsChanged", "(Landroid/support/v4/media/TransportController;)V", "GetOnTransportControlsChanged_Landroid_support_v4_media_TransportController_Handler")]
		public virtual unsafe void OnTransportControlsChanged (global::Android.Support.V4.Media.TransportController controller)
		{
			if (id_onTransportControlsChanged_Landroid_support_v4_media_TransportController_ == IntPtr.Zero)
				id_onTransportControlsChanged_Landroid_support_v4_media_TransportController_ = JNIEnv.GetMethodID (class_ref, "onTransportControlsChanged", "(Landroid/support/v4/media/TransportController;)V");
			// Makes the same virtual-or-nonvirtual choice as OnPlayingChanged; the controller's
			// Java handle is passed through JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTransportControlsChanged_Landroid_support_v4_media_TransportController_, new JValue (controller));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onTransportControlsChanged_Landroid_support_v4_media_TransportController_, new JValue (controller));
		}

	}

}
#pragma warning restore 1591
