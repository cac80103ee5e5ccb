/*
 * Gives the runtime a concrete type to create when a Java TransportController object reaches
 * managed code without a managed peer, for example the controller that a TransportStateListener
 * is told about. Each abstract member is a direct virtual JNI call to the Java method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	/// <summary>
	/// Registered under the same Java class as TransportController with DoNotGenerateAcw, so no
	/// Java type is generated and the invoker only fronts Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4/media/TransportController", DoNotGenerateAcw=true)]
	internal class TransportControllerInvoker : global::Android.Support.V4.Media.TransportController {

		/// <summary>
		/// Only wraps handles that already exist and never creates a Java object.
		/// </summary>
		public TransportControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Only the managed type is overridden; ThresholdClass still comes from the base class_ref,
		/// the TransportController class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransportControllerInvoker); }
		}

		/// <summary>
		/// Each id_ field holds a JNI method ID that is looked up once on the TransportController
		/// class and reused on every later call.
		/// </summary>
		static IntPtr id_getBufferPercentage;
		/// <summary>
		/// The Register attributes repeat the base class's names and handlers, so each override
		/// maps to the same Java method.
		/// </summary>
		public override unsafe int BufferPercentage {
			[Register ("getBufferPercentage", "()I", "GetGetBufferPercentageHandler")]
			get {
				if (id_getBufferPercentage == IntPtr.Zero)
					id_getBufferPercentage = JNIEnv.GetMethodID (class_ref, "getBufferPercentage", "()I");
				// CallIntMethod makes a virtual JNI call, so a method ID taken from the abstract
				// class reaches the wrapped object's own implementation.
				return JNIEnv.CallIntMethod (Handle, id_getBufferPercentage);
			}
		}

		static IntPtr id_getCurrentPosition;
		public override unsafe long CurrentPosition {
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				// getCurrentPosition returns a Java long, read through CallLongMethod.
				return JNIEnv.CallLongMethod (Handle, id_getCurrentPosition);
			}
		}

		static IntPtr id_getDuration;
		public override unsafe long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// getDuration uses the same long call on its own cached ID.
				return JNIEnv.CallLongMethod (Handle, id_getDuration);
			}
		}

		static IntPtr id_isPlaying;
		public override unsafe bool IsPlaying {
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				// CallBooleanMethod turns the Java boolean into a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
			}
		}

		static IntPtr id_getTransportControlFlags;
		public override unsafe int TransportControlFlags {
			[Register ("getTransportControlFlags", "()I", "GetGetTransportControlFlagsHandler")]
			get {
				if (id_getTransportControlFlags == IntPtr.Zero)
					id_getTransportControlFlags = JNIEnv.GetMethodID (class_ref, "getTransportControlFlags", "()I");
				// The flags int comes back exactly as Java returned it.
				return JNIEnv.CallIntMethod (Handle, id_getTransportControlFlags);
			}
		}

		static IntPtr id_pausePlaying;
		[Register ("pausePlaying", "()V", "GetPausePlayingHandler")]
		public override unsafe void PausePlaying ()
		{
			if (id_pausePlaying == IntPtr.Zero)
				id_pausePlaying = JNIEnv.GetMethodID (class_ref, "pausePlaying", "()V");
			// Void methods use CallVoidMethod and return once the Java method does.
			JNIEnv.CallVoidMethod (Handle, id_pausePlaying);
		}

		static IntPtr id_startPlaying;
		[Register ("startPlaying", "()V", "GetStartPlayingHandler")]
		public override unsafe void StartPlaying ()
		{
			if (id_startPlaying == IntPtr.Zero)
				id_startPlaying = JNIEnv.GetMethodID (class_ref, "startPlaying", "()V");
			// Same void call pattern as PausePlaying, with its own cached ID.
			JNIEnv.CallVoidMethod (Handle, id_startPlaying);
		}

		static IntPtr id_stopPlaying;
		[Register ("stopPlaying", "()V", "GetStopPlayingHandler")]
		public override unsafe void StopPlaying ()
		{
			if (id_stopPlaying == IntPtr.Zero)
				id_stopPlaying = JNIEnv.GetMethodID (class_ref, "stopPlaying", "()V");
			// Same void call pattern, with its own cached ID.
			JNIEnv.CallVoidMethod (Handle, id_stopPlaying);
		}

		static IntPtr id_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
		[Register ("registerStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetRegisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public override unsafe void RegisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener)
		{
			if (id_registerStateListener_Landroid_support_v4_media_TransportStateListener_ == IntPtr.Zero)
				id_registerStateListener_Landroid_support_v4_media_TransportStateListener_ = JNIEnv.GetMethodID (class_ref, "registerStateListener", "(Landroid/support/v4/media/TransportStateListener;)V");
			// JValue(listener) passes the listener's Java handle, so the Java controller registers
			// the same Java object that the managed wrapper stands for.
			JNIEnv.CallVoidMethod (Handle, id_registerStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
		}

		static IntPtr id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
		[Register ("unregisterStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetUnregisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public override unsafe void UnregisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener)
		{
			if (id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ == IntPtr.Zero)
				id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ = JNIEnv.GetMethodID (class_ref, "unregisterStateListener", "(Landroid/support/v4/media/TransportStateListener;)V");
			// Passes the same kind of handle for removal; matching it against the registered
			// listeners is left to the Java implementation.
			JNIEnv.CallVoidMethod (Handle, id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
		}

		/// <summary>
		/// This override sits last here but before StartPlaying in the base class; the order of
		/// members does not change which method each one overrides.
		/// </summary>
		static IntPtr id_seekTo_J;
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public override unsafe void SeekTo (long pos)
		{
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			// pos goes out as a JValue that holds a long, matching the J in (J)V.
			JNIEnv.CallVoidMethod (Handle, id_seekTo_J, new JValue (pos));
		}
	}
}
#pragma warning restore 1591
