/*
 * Gives the runtime a concrete type to create when a Java TransportPerformer object reaches
 * managed code without a managed subclass. It implements each abstract member as a direct JNI call
 * to the Java method, and it inherits the non-abstract members from TransportPerformer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	[global::Android.Runtime.Register ("android/support/v4/media/TransportPerformer", DoNotGenerateAcw=true)]
	internal class TransportPerformerInvoker : global::Android.Support.V4.Media.TransportPerformer {

		/// <summary>
		/// Only wraps handles that already exist and never creates a Java object.
		/// </summary>
		public TransportPerformerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType in the inherited virtual
		/// wrappers, so they make ordinary virtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransportPerformerInvoker); }
		}

		/// <summary>
		/// Each ID is looked up once on the base class_ref, because these methods are declared on
		/// the Java TransportPerformer class.
		/// </summary>
		static IntPtr id_onGetCurrentPosition;
		[Register ("onGetCurrentPosition", "()J", "GetOnGetCurrentPositionHandler")]
		public override unsafe long OnGetCurrentPosition ()
		{
			if (id_onGetCurrentPosition == IntPtr.Zero)
				id_onGetCurrentPosition = JNIEnv.GetMethodID (class_ref, "onGetCurrentPosition", "()J");
			// Makes a plain virtual call, so whichever Java implementation the object carries
			// produces the position.
			return JNIEnv.CallLongMethod  (Handle, id_onGetCurrentPosition);
		}

		static IntPtr id_onGetDuration;
		[Register ("onGetDuration", "()J", "GetOnGetDurationHandler")]
		public override unsafe long OnGetDuration ()
		{
			if (id_onGetDuration == IntPtr.Zero)
				id_onGetDuration = JNIEnv.GetMethodID (class_ref, "onGetDuration", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_onGetDuration);
		}

		static IntPtr id_onIsPlaying;
		[Register ("onIsPlaying", "()Z", "GetOnIsPlayingHandler")]
		public override unsafe bool OnIsPlaying ()
		{
			if (id_onIsPlaying == IntPtr.Zero)
				id_onIsPlaying = JNIEnv.GetMethodID (class_ref, "onIsPlaying", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_onIsPlaying);
		}

		static IntPtr id_onPause;
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public override unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		static IntPtr id_onSeekTo_J;
		[Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler")]
		public override unsafe void OnSeekTo (long pos)
		{
			if (id_onSeekTo_J == IntPtr.Zero)
				id_onSeekTo_J = JNIEnv.GetMethodID (class_ref, "onSeekTo", "(J)V");
			// Passes pos to Java as a long JValue.
			JNIEnv.CallVoidMethod (Handle, id_onSeekTo_J, new JValue (pos));
		}

		static IntPtr id_onStart;
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public override unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStart);
		}

		static IntPtr id_onStop;
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public override unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStop);
		}

	}
}
#pragma warning restore 1591
