/*
 * Lets managed code supply the playback callbacks of a Java abstract class, and lets managed code
 * call Java implementations of them. Each Java method has three parts. A static Get...Handler
 * method builds and caches a delegate, and the Register attribute names that method so the runtime
 * can bind it to the Java method. A static n_ method turns the raw Java pointers into managed
 * objects and forwards to the virtual member. The managed member caches a JNI method ID and calls
 * into Java. Abstract members have no managed body and must be overridden. All static caches
 * (class handle, method IDs and delegates) are shared by every instance and filled on first use.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Media {
	[global::Android.Runtime.Register ("android/support/v4/media/TransportPerformer", DoNotGenerateAcw=true)]
	public abstract class TransportPerformer : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up and stays zero until then;
		/// the new modifier hides the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Passes the cache by ref on every access, so JNIEnv.FindClass can fill it on the first
		/// call and reuse the stored handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/TransportPerformer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual wrappers below use this class, with ThresholdType, for nonvirtual calls when
		/// the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual wrappers compare GetType() with this type to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransportPerformer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected TransportPerformer (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the ID of the Java no-argument constructor after its first lookup.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TransportPerformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own Java type so that its overrides
			// receive the callbacks; StartCreateInstance allocates that object by managed type,
			// and FinishCreateInstance runs its "()V" constructor.
			if (GetType () != typeof (TransportPerformer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the constructor ID once and reuses it on later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback for onAudioFocusChange; it is created on the first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_onAudioFocusChange_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this because the Register attribute on OnAudioFocusChange names it,
		/// and it binds the returned delegate to the Java method.
		/// </summary>
		static Delegate GetOnAudioFocusChange_IHandler ()
		{
			if (cb_onAudioFocusChange_I == null)
				cb_onAudioFocusChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioFocusChange_I);
			return cb_onAudioFocusChange_I;
		}

		/// <summary>
		/// Java calls in here with its environment and object pointers; GetObject with
		/// DoNotTransfer finds or builds the managed wrapper without taking the caller's reference,
		/// so virtual dispatch then reaches any managed override.
		/// </summary>
		static void n_OnAudioFocusChange_I (IntPtr jnienv, IntPtr native__this, int focusChange)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioFocusChange (focusChange);
		}
#pragma warning restore 0169

		static IntPtr id_onAudioFocusChange_I;
		[Register ("onAudioFocusChange", "(I)V", "GetOnAudioFocusChange_IHandler")]
		public virtual unsafe void OnAudioFocusChange (int focusChange)
		{
			if (id_onAudioFocusChange_I == IntPtr.Zero)
				id_onAudioFocusChange_I = JNIEnv.GetMethodID (class_ref, "onAudioFocusChange", "(I)V");
			// If the object is exactly the bound type, a plain virtual Java call is made. For a
			// managed subclass the call is nonvirtual against ThresholdClass, so a base call from
			// an override runs the Java body instead of dispatching back into the override and
			// recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAudioFocusChange_I, new JValue (focusChange));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onAudioFocusChange_I, new JValue (focusChange));
		}

		static Delegate cb_onGetBufferPercentage;
#pragma warning disable 0169
		static Delegate GetOnGetBufferPercentageHandler ()
		{
			if (cb_onGetBufferPercentage == null)
				cb_onGetBufferPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_OnGetBufferPercentage);
			return cb_onGetBufferPercentage;
		}

		/// <summary>
		/// The managed result goes back to Java unchanged as a jint.
		/// </summary>
		static int n_OnGetBufferPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnGetBufferPercentage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID serves managed-to-Java calls, while the delegate above serves Java-to-managed
		/// calls; each is cached on its own.
		/// </summary>
		static IntPtr id_onGetBufferPercentage;
		[Register ("onGetBufferPercentage", "()I", "GetOnGetBufferPercentageHandler")]
		public virtual unsafe int OnGetBufferPercentage ()
		{
			if (id_onGetBufferPercentage == IntPtr.Zero)
				id_onGetBufferPercentage = JNIEnv.GetMethodID (class_ref, "onGetBufferPercentage", "()I");
			// Uses the same virtual-or-nonvirtual choice as OnAudioFocusChange, for the same
			// reason.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_onGetBufferPercentage);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_onGetBufferPercentage);
		}

		static Delegate cb_onGetCurrentPosition;
#pragma warning disable 0169
		static Delegate GetOnGetCurrentPositionHandler ()
		{
			if (cb_onGetCurrentPosition == null)
				cb_onGetCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_OnGetCurrentPosition);
			return cb_onGetCurrentPosition;
		}

		/// <summary>
		/// Java's long return ("J") maps directly to the C# long that the override returns.
		/// </summary>
		static long n_OnGetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnGetCurrentPosition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is abstract, so every subclass must supply it; a Java object that reaches
		/// managed code without a managed subclass gets a Java-backed body from
		/// TransportPerformerInvoker.
		/// </summary>
		[Register ("onGetCurrentPosition", "()J", "GetOnGetCurrentPositionHandler")]
		public abstract long OnGetCurrentPosition ();

		static Delegate cb_onGetDuration;
#pragma warning disable 0169
		static Delegate GetOnGetDurationHandler ()
		{
			if (cb_onGetDuration == null)
				cb_onGetDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_OnGetDuration);
			return cb_onGetDuration;
		}

		static long n_OnGetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnGetDuration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is abstract like OnGetCurrentPosition, and its return value passes to Java
		/// as a long without conversion.
		/// </summary>
		[Register ("onGetDuration", "()J", "GetOnGetDurationHandler")]
		public abstract long OnGetDuration ();

		static Delegate cb_onGetTransportControlFlags;
#pragma warning disable 0169
		static Delegate GetOnGetTransportControlFlagsHandler ()
		{
			if (cb_onGetTransportControlFlags == null)
				cb_onGetTransportControlFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_OnGetTransportControlFlags);
			return cb_onGetTransportControlFlags;
		}

		/// <summary>
		/// The override's int is returned to Java as is; the code here neither checks nor masks it.
		/// </summary>
		static int n_OnGetTransportControlFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnGetTransportControlFlags ();
		}
#pragma warning restore 0169

		static IntPtr id_onGetTransportControlFlags;
		[Register ("onGetTransportControlFlags", "()I", "GetOnGetTransportControlFlagsHandler")]
		public virtual unsafe int OnGetTransportControlFlags ()
		{
			if (id_onGetTransportControlFlags == IntPtr.Zero)
				id_onGetTransportControlFlags = JNIEnv.GetMethodID (class_ref, "onGetTransportControlFlags", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_onGetTransportControlFlags);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_onGetTransportControlFlags);
		}

		static Delegate cb_onIsPlaying;
#pragma warning disable 0169
		static Delegate GetOnIsPlayingHandler ()
		{
			if (cb_onIsPlaying == null)
				cb_onIsPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnIsPlaying);
			return cb_onIsPlaying;
		}

		/// <summary>
		/// The "Z" boolean return maps to C# bool in both directions.
		/// </summary>
		static bool n_OnIsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnIsPlaying ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is abstract, so a subclass must report the playing state itself.
		/// </summary>
		[Register ("onIsPlaying", "()Z", "GetOnIsPlayingHandler")]
		public abstract bool OnIsPlaying ();

		static Delegate cb_onMediaButtonDown_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnMediaButtonDown_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onMediaButtonDown_ILandroid_view_KeyEvent_ == null)
				cb_onMediaButtonDown_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnMediaButtonDown_ILandroid_view_KeyEvent_);
			return cb_onMediaButtonDown_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Both arguments are converted: the KeyEvent handle becomes a managed KeyEvent through
		/// GetObject, and the reference is not taken over, so the caller still owns it.
		/// </summary>
		static bool n_OnMediaButtonDown_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMediaButtonDown (keyCode, e);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onMediaButtonDown_ILandroid_view_KeyEvent_;
		[Register ("onMediaButtonDown", "(ILandroid/view/KeyEvent;)Z", "GetOnMediaButtonDown_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool OnMediaButtonDown (int keyCode, global::Android.Views.KeyEvent e)
		{
			if (id_onMediaButtonDown_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onMediaButtonDown_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaButtonDown", "(ILandroid/view/KeyEvent;)Z");
			// new JValue(e) passes the Java handle of the KeyEvent wrapper, so the Java method
			// receives the same event object.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onMediaButtonDown_ILandroid_view_KeyEvent_, new JValue (keyCode), new JValue (e));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onMediaButtonDown_ILandroid_view_KeyEvent_, new JValue (keyCode), new JValue (e));
		}

		static Delegate cb_onMediaButtonUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnMediaButtonUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onMediaButtonUp_ILandroid_view_KeyEvent_ == null)
				cb_onMediaButtonUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnMediaButtonUp_ILandroid_view_KeyEvent_);
			return cb_onMediaButtonUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Does the same as the button-down path, but forwards to OnMediaButtonUp.
		/// </summary>
		static bool n_OnMediaButtonUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMediaButtonUp (keyCode, e);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onMediaButtonUp_ILandroid_view_KeyEvent_;
		[Register ("onMediaButtonUp", "(ILandroid/view/KeyEvent;)Z", "GetOnMediaButtonUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool OnMediaButtonUp (int keyCode, global::Android.Views.KeyEvent e)
		{
			if (id_onMediaButtonUp_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onMediaButtonUp_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaButtonUp", "(ILandroid/view/KeyEvent;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onMediaButtonUp_ILandroid_view_KeyEvent_, new JValue (keyCode), new JValue (e));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onMediaButtonUp_ILandroid_view_KeyEvent_, new JValue (keyCode), new JValue (e));
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Java calls this with no arguments beyond the object itself, and it only resolves the
		/// wrapper and forwards the call.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each of OnPause, OnSeekTo, OnStart and OnStop is abstract, so a managed subclass must
		/// implement all four to be instantiable.
		/// </summary>
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public abstract void OnPause ();

		static Delegate cb_onSeekTo_J;
#pragma warning disable 0169
		static Delegate GetOnSeekTo_JHandler ()
		{
			if (cb_onSeekTo_J == null)
				cb_onSeekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnSeekTo_J);
			return cb_onSeekTo_J;
		}

		/// <summary>
		/// pos arrives as a Java long and is forwarded without conversion.
		/// </summary>
		static void n_OnSeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSeekTo (pos);
		}
#pragma warning restore 0169

		/// <summary>
		/// The override receives the same value that Java passed, with no range check here.
		/// </summary>
		[Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler")]
		public abstract void OnSeekTo (long pos);

		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Forwards a Java start request to the managed override.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
#pragma warning restore 0169

		[Register ("onStart", "()V", "GetOnStartHandler")]
		public abstract void OnStart ();

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Forwards a Java stop request to the managed override.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.TransportPerformer __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.TransportPerformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		[Register ("onStop", "()V", "GetOnStopHandler")]
		public abstract void OnStop ();

	}

}
#pragma warning restore 1591
