/*
 * Binds the Java TransportMediator class to managed code, so that C# callers and Java callers
 * reach the same object. A call from C# looks up its JNI method ID once and caches it in a static
 * field. It then invokes the Java method on Handle, using a virtual call when the runtime type is
 * exactly TransportMediator and a nonvirtual call otherwise. A call from Java enters through a
 * static n_ method, which the Register attribute reaches through a cached delegate factory. That
 * method maps the native this pointer back to its managed wrapper and calls the managed member, so
 * an override in a C# subclass runs. A constructor must attach a Java peer before any member is
 * used, because each member passes Handle to JNIEnv.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']"
	[global::Android.Runtime.Register ("android/support/v4/media/TransportMediator", DoNotGenerateAcw=true)]
	public class TransportMediator : global::Android.Support.V4.Media.TransportController {
		/// <summary>
		/// Cache for the Java class reference. It starts as IntPtr.Zero and is filled through
		/// class_ref, which passes it by ref to JNIEnv.FindClass. The new modifier hides the
		/// same-named field of the base wrapper, so this type keeps its own class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID call in this class uses this property, and ThresholdClass returns it,
		/// so the class is resolved on first use and the cached handle is handed back in on later
		/// reads.
		/// </summary>
		internal static  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/TransportMediator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for nonvirtual calls when the runtime type is a subclass; it pins those
		/// calls to the TransportMediator implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). An exact match means no managed subclass is
		/// involved, so a plain virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransportMediator); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether this
		/// wrapper takes over the JNI reference passed in javaReference.
		/// </summary>
		protected TransportMediator (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (Activity, TransportPerformer) constructor. It is looked up on the
		/// first construction of an exact TransportMediator and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_support_v4_media_TransportPerformer_;
		[Register (".ctor", "(Landroid/app/Activity;Landroid/support/v4/media/TransportPerformer;)V", "")]
		public unsafe TransportMediator (global::Android.App.Activity activity, global::Android.Support.V4.Media.TransportPerformer callbacks)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a non-zero Handle here means a peer is
			// already attached and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
			
				// A managed subclass has its own Java peer class, so the instance is created from
				// GetType() and the signature string rather than from class_ref. Creating a plain
				// Java TransportMediator would not route Java calls to the subclass overrides.
				if (GetType () != typeof (TransportMediator)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Landroid/support/v4/media/TransportPerformer;)V", new JValue (activity), new JValue (callbacks)),
						JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper; only then does FinishCreateInstance run
					// the Java constructor with the same arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Landroid/support/v4/media/TransportPerformer;)V", new JValue (activity), new JValue (callbacks));
					return;
				}
			
				// Exact-type path: the constructor's method ID is resolved once against class_ref
				// and cached in the static field.
				if (id_ctor_Landroid_app_Activity_Landroid_support_v4_media_TransportPerformer_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Landroid_support_v4_media_TransportPerformer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/support/v4/media/TransportPerformer;)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then owns it.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v4_media_TransportPerformer_, new JValue (activity), new JValue (callbacks)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v4_media_TransportPerformer_, new JValue (activity), new JValue (callbacks));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the (View, TransportPerformer) constructor. It is cached apart from the
		/// Activity one because the JNI signature differs.
		/// </summary>
		static IntPtr id_ctor_Landroid_view_View_Landroid_support_v4_media_TransportPerformer_;
		[Register (".ctor", "(Landroid/view/View;Landroid/support/v4/media/TransportPerformer;)V", "")]
		public unsafe TransportMediator (global::Android.Views.View view, global::Android.Support.V4.Media.TransportPerformer callbacks)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the Activity constructor: an already attached peer means no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
			
				// Subclass path, as in the Activity constructor, with the view passed in place of
				// the activity.
				if (GetType () != typeof (TransportMediator)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;Landroid/support/v4/media/TransportPerformer;)V", new JValue (view), new JValue (callbacks)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;Landroid/support/v4/media/TransportPerformer;)V", new JValue (view), new JValue (callbacks));
					return;
				}
			
				if (id_ctor_Landroid_view_View_Landroid_support_v4_media_TransportPerformer_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_Landroid_support_v4_media_TransportPerformer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;Landroid/support/v4/media/TransportPerformer;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_Landroid_support_v4_media_TransportPerformer_, new JValue (view), new JValue (callbacks)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_Landroid_support_v4_media_TransportPerformer_, new JValue (view), new JValue (callbacks));
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for getBufferPercentage. Once created it stays referenced
		/// from this static field.
		/// </summary>
		static Delegate cb_getBufferPercentage;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BufferPercentage names this method. It returns the cached
		/// delegate, building it on the first request by wrapping n_GetBufferPercentage with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetGetBufferPercentageHandler ()
		{
			if (cb_getBufferPercentage == null)
				cb_getBufferPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferPercentage);
			return cb_getBufferPercentage;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this and reads
		/// BufferPercentage, so an override in a C# subclass supplies the value Java receives.
		/// </summary>
		static int n_GetBufferPercentage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller and this lookup must
			// not take ownership of it.
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferPercentage;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for getBufferPercentage; it stays zero until the first read of
		/// BufferPercentage.
		/// </summary>
		static IntPtr id_getBufferPercentage;
		public override int BufferPercentage {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='getBufferPercentage' and count(parameter)=0]"
			[Register ("getBufferPercentage", "()I", "GetGetBufferPercentageHandler")]
			get {
				if (id_getBufferPercentage == IntPtr.Zero)
					id_getBufferPercentage = JNIEnv.GetMethodID (class_ref, "getBufferPercentage", "()I");
				try {
					// For the exact type this is a virtual call that Java dispatches normally. For
					// a subclass it is a nonvirtual call bound to ThresholdClass, so an override
					// that calls base.BufferPercentage reaches the Java TransportMediator code. A
					// virtual call there would go back to the subclass peer and into the override
					// again.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBufferPercentage);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getBufferPercentage);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern as BufferPercentage, here for the long-valued playback position.
		/// </summary>
		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// The long read from CurrentPosition goes back to Java unchanged as the jlong result of
		/// getCurrentPosition.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPosition;
		public override long CurrentPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='getCurrentPosition' and count(parameter)=0]"
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				// The ()J signature declares a long return, which is why the Long variants of the
				// JNIEnv calls are used below.
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getCurrentPosition);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getCurrentPosition);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getDuration; it is created and cached the same way as the other
		/// callbacks.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this pointer to its wrapper without taking ownership, then reads
			// Duration so a subclass override answers Java.
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		static IntPtr id_getDuration;
		public override long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				// Method ID for getDuration, resolved against class_ref on the first read and then
				// reused.
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getDuration);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for isPlaying. Its Func returns bool to match the Z return type in the Register
		/// signature.
		/// </summary>
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override of IsPlaying in a subclass decides what Java sees here.
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		static IntPtr id_isPlaying;
		public override bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='isPlaying' and count(parameter)=0]"
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				// ()Z declares a boolean return, so the Boolean call variants are used below.
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isPlaying);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for getRemoteControlClient. Unlike the other state getters it returns an object
		/// reference, so its delegate yields IntPtr.
		/// </summary>
		static Delegate cb_getRemoteControlClient;
#pragma warning disable 0169
		static Delegate GetGetRemoteControlClientHandler ()
		{
			if (cb_getRemoteControlClient == null)
				cb_getRemoteControlClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteControlClient);
			return cb_getRemoteControlClient;
		}

		static IntPtr n_GetRemoteControlClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed object has to go back to Java as a JNI handle. ToLocalJniHandle produces
			// a local reference, which is returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.RemoteControlClient);
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteControlClient;
		/// <summary>
		/// Declared virtual, not override, so this property is introduced here rather than taken
		/// from TransportController. It is typed as plain Java.Lang.Object to match the
		/// ()Ljava/lang/Object; signature.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object RemoteControlClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='getRemoteControlClient' and count(parameter)=0]"
			[Register ("getRemoteControlClient", "()Ljava/lang/Object;", "GetGetRemoteControlClientHandler")]
			get {
				if (id_getRemoteControlClient == IntPtr.Zero)
					id_getRemoteControlClient = JNIEnv.GetMethodID (class_ref, "getRemoteControlClient", "()Ljava/lang/Object;");
				try {

					// TransferLocalRef lets the wrapper returned by GetObject take over the local
					// reference produced by the object call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getRemoteControlClient), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRemoteControlClient), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for getTransportControlFlags; Java receives the int that the managed
		/// TransportControlFlags returns.
		/// </summary>
		static Delegate cb_getTransportControlFlags;
#pragma warning disable 0169
		static Delegate GetGetTransportControlFlagsHandler ()
		{
			if (cb_getTransportControlFlags == null)
				cb_getTransportControlFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransportControlFlags);
			return cb_getTransportControlFlags;
		}

		static int n_GetTransportControlFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransportControlFlags;
		}
#pragma warning restore 0169

		static IntPtr id_getTransportControlFlags;
		public override int TransportControlFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='getTransportControlFlags' and count(parameter)=0]"
			[Register ("getTransportControlFlags", "()I", "GetGetTransportControlFlagsHandler")]
			get {
				if (id_getTransportControlFlags == IntPtr.Zero)
					id_getTransportControlFlags = JNIEnv.GetMethodID (class_ref, "getTransportControlFlags", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getTransportControlFlags);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getTransportControlFlags);
				} finally {
				}
			}
		}

		/// <summary>
		/// The eight FLAG values are distinct single bits from 1 to 128, so any set of them fits in
		/// the low byte of an int and each can be tested alone. For example, 4 | 16 = 20, and 20
		/// &amp; FlagKeyMediaPause = 16, which is non-zero.
		/// </summary>
		[Register ("FLAG_KEY_MEDIA_FAST_FORWARD")]
		public const int FlagKeyMediaFastForward = 64;
	
		[Register ("FLAG_KEY_MEDIA_NEXT")]
		public const int FlagKeyMediaNext = 128;
	
		[Register ("FLAG_KEY_MEDIA_PAUSE")]
		public const int FlagKeyMediaPause = 16;
	
		[Register ("FLAG_KEY_MEDIA_PLAY")]
		public const int FlagKeyMediaPlay = 4;
	
		[Register ("FLAG_KEY_MEDIA_PLAY_PAUSE")]
		public const int FlagKeyMediaPlayPause = 8;
	
		[Register ("FLAG_KEY_MEDIA_PREVIOUS")]
		public const int FlagKeyMediaPrevious = 1;
	
		[Register ("FLAG_KEY_MEDIA_REWIND")]
		public const int FlagKeyMediaRewind = 2;
	
		[Register ("FLAG_KEY_MEDIA_STOP")]
		public const int FlagKeyMediaStop = 32;
	
		/// <summary>
		/// Unlike the FLAG values, these are not single bits: 126 | 127 = 127, so OR-ing them loses
		/// which one was present.
		/// </summary>
		[Register ("KEYCODE_MEDIA_PAUSE")]
		public const int KeycodeMediaPause = 127;
	
		[Register ("KEYCODE_MEDIA_PLAY")]
		public const int KeycodeMediaPlay = 126;
	
		[Register ("KEYCODE_MEDIA_RECORD")]
		public const int KeycodeMediaRecord = 130;

		/// <summary>
		/// Callback delegate for destroy, using the no-result Action shape.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java's destroy call lands here and runs the managed Destroy, so a subclass override can
		/// add its own teardown.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Destroy is virtual here rather than an override, so it is not one of the base
		/// TransportController members.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
			} finally {
			}
		}

		/// <summary>
		/// Callback for dispatchKeyEvent. Its Func takes the event as a third IntPtr and returns
		/// the bool result.
		/// </summary>
		static Delegate cb_dispatchKeyEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetDispatchKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_dispatchKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DispatchKeyEvent_Landroid_view_KeyEvent_);
			return cb_dispatchKeyEvent_Landroid_view_KeyEvent_;
		}

		static bool n_DispatchKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event reference belongs to Java, so it is wrapped without transfer, just like
			// native__this.
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed DispatchKeyEvent becomes the return value of the Java
			// dispatchKeyEvent call.
			bool __ret = __this.DispatchKeyEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_dispatchKeyEvent_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='dispatchKeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetDispatchKeyEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool DispatchKeyEvent (global::Android.Views.KeyEvent e)
		{
			// Method ID for dispatchKeyEvent(KeyEvent), cached after the first call.
			if (id_dispatchKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z");
			try {

				// The event travels to Java inside a JValue that carries its JNI handle, and the
				// Java boolean result is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_dispatchKeyEvent_Landroid_view_KeyEvent_, new JValue (e));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_dispatchKeyEvent_Landroid_view_KeyEvent_, new JValue (e));
			} finally {
			}
		}

		/// <summary>
		/// Callback for pausePlaying, built once and reused.
		/// </summary>
		static Delegate cb_pausePlaying;
#pragma warning disable 0169
		static Delegate GetPausePlayingHandler ()
		{
			if (cb_pausePlaying == null)
				cb_pausePlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PausePlaying);
			return cb_pausePlaying;
		}

		static void n_PausePlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's pausePlaying runs the managed PausePlaying, so a C# override takes effect for
			// Java callers.
			__this.PausePlaying ();
		}
#pragma warning restore 0169

		static IntPtr id_pausePlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='pausePlaying' and count(parameter)=0]"
		[Register ("pausePlaying", "()V", "GetPausePlayingHandler")]
		public override unsafe void PausePlaying ()
		{
			// Method ID for pausePlaying with the ()V signature: no arguments and no result.
			if (id_pausePlaying == IntPtr.Zero)
				id_pausePlaying = JNIEnv.GetMethodID (class_ref, "pausePlaying", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_pausePlaying);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_pausePlaying);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for refreshState.
		/// </summary>
		static Delegate cb_refreshState;
#pragma warning disable 0169
		static Delegate GetRefreshStateHandler ()
		{
			if (cb_refreshState == null)
				cb_refreshState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshState);
			return cb_refreshState;
		}

		static void n_RefreshState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's refreshState into the managed RefreshState, so an override runs.
			__this.RefreshState ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshState;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='refreshState' and count(parameter)=0]"
		[Register ("refreshState", "()V", "GetRefreshStateHandler")]
		public virtual unsafe void RefreshState ()
		{
			// RefreshState is virtual and new here, like Destroy; its method ID is resolved on the
			// first call.
			if (id_refreshState == IntPtr.Zero)
				id_refreshState = JNIEnv.GetMethodID (class_ref, "refreshState", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_refreshState);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_refreshState);
			} finally {
			}
		}

		/// <summary>
		/// Callback for registerStateListener. Its Action takes the listener reference as a third
		/// IntPtr.
		/// </summary>
		static Delegate cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
#pragma warning disable 0169
		static Delegate GetRegisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler ()
		{
			if (cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_ == null)
				cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterStateListener_Landroid_support_v4_media_TransportStateListener_);
			return cb_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
		}

		static void n_RegisterStateListener_Landroid_support_v4_media_TransportStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a raw reference and is wrapped as a TransportStateListener
			// without taking ownership.
			global::Android.Support.V4.Media.TransportStateListener listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterStateListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_registerStateListener_Landroid_support_v4_media_TransportStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='registerStateListener' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.TransportStateListener']]"
		[Register ("registerStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetRegisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public override unsafe void RegisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener)
		{
			// Method ID for registerStateListener, cached after the first call.
			if (id_registerStateListener_Landroid_support_v4_media_TransportStateListener_ == IntPtr.Zero)
				id_registerStateListener_Landroid_support_v4_media_TransportStateListener_ = JNIEnv.GetMethodID (class_ref, "registerStateListener", "(Landroid/support/v4/media/TransportStateListener;)V");
			try {

				// The listener is passed through a JValue, which carries its JNI handle into the
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_registerStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
			} finally {
			}
		}

		/// <summary>
		/// Callback for seekTo. Its Action takes the position as a long, matching the J parameter.
		/// </summary>
		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// pos is forwarded to the managed SeekTo unchanged; this wrapper does no range check.
			__this.SeekTo (pos);
		}
#pragma warning restore 0169

		static IntPtr id_seekTo_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public override unsafe void SeekTo (long pos)
		{
			// The (J)V signature declares one long argument and no result.
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			try {

				// new JValue(pos) carries the long as the J argument. A position of 30000 reaches
				// Java as 30000, with no unit conversion in this wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_seekTo_J, new JValue (pos));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_seekTo_J, new JValue (pos));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for startPlaying.
		/// </summary>
		static Delegate cb_startPlaying;
#pragma warning disable 0169
		static Delegate GetStartPlayingHandler ()
		{
			if (cb_startPlaying == null)
				cb_startPlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPlaying);
			return cb_startPlaying;
		}

		static void n_StartPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's startPlaying runs the managed StartPlaying, so a subclass override starts
			// playback its own way.
			__this.StartPlaying ();
		}
#pragma warning restore 0169

		static IntPtr id_startPlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='startPlaying' and count(parameter)=0]"
		[Register ("startPlaying", "()V", "GetStartPlayingHandler")]
		public override unsafe void StartPlaying ()
		{
			// Method ID for startPlaying, looked up once against class_ref.
			if (id_startPlaying == IntPtr.Zero)
				id_startPlaying = JNIEnv.GetMethodID (class_ref, "startPlaying", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startPlaying);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startPlaying);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for stopPlaying.
		/// </summary>
		static Delegate cb_stopPlaying;
#pragma warning disable 0169
		static Delegate GetStopPlayingHandler ()
		{
			if (cb_stopPlaying == null)
				cb_stopPlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPlaying);
			return cb_stopPlaying;
		}

		static void n_StopPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's stopPlaying into the managed StopPlaying, so an override is honoured.
			__this.StopPlaying ();
		}
#pragma warning restore 0169

		static IntPtr id_stopPlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='stopPlaying' and count(parameter)=0]"
		[Register ("stopPlaying", "()V", "GetStopPlayingHandler")]
		public override unsafe void StopPlaying ()
		{
			// Method ID for stopPlaying, with the ()V signature.
			if (id_stopPlaying == IntPtr.Zero)
				id_stopPlaying = JNIEnv.GetMethodID (class_ref, "stopPlaying", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopPlaying);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stopPlaying);
			} finally {
			}
		}

		/// <summary>
		/// Callback for unregisterStateListener, shaped like the one for registerStateListener.
		/// </summary>
		static Delegate cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler ()
		{
			if (cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ == null)
				cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStateListener_Landroid_support_v4_media_TransportStateListener_);
			return cb_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
		}

		static void n_UnregisterStateListener_Landroid_support_v4_media_TransportStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Support.V4.Media.TransportMediator __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without transfer before the managed UnregisterStateListener
			// is called.
			global::Android.Support.V4.Media.TransportStateListener listener = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStateListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='TransportMediator']/method[@name='unregisterStateListener' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.TransportStateListener']]"
		[Register ("unregisterStateListener", "(Landroid/support/v4/media/TransportStateListener;)V", "GetUnregisterStateListener_Landroid_support_v4_media_TransportStateListener_Handler")]
		public override unsafe void UnregisterStateListener (global::Android.Support.V4.Media.TransportStateListener listener)
		{
			// Method ID for unregisterStateListener, cached after the first call.
			if (id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ == IntPtr.Zero)
				id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_ = JNIEnv.GetMethodID (class_ref, "unregisterStateListener", "(Landroid/support/v4/media/TransportStateListener;)V");
			try {

				// Virtual or nonvirtual dispatch is chosen the same way as in
				// RegisterStateListener, with the listener carried in a JValue.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_unregisterStateListener_Landroid_support_v4_media_TransportStateListener_, new JValue (listener));
			} finally {
			}
		}
	}
}
