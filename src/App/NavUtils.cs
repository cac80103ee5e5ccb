/*
 * Binds the Java NavUtils helper and its nested implementation types so managed code can call them
 * over JNI. The static NavUtils methods each resolve a static method ID once, cache it in a
 * private static field, call the Java static method, and turn the returned local reference into a
 * managed Intent, string or bool. INavUtilsImpl describes the four up-navigation operations.
 * INavUtilsImplInvoker wraps Java objects that implement INavUtilsImpl but have no managed peer.
 * NavUtilsImplBase and NavUtilsImplJB expose those operations as virtual methods that call into
 * Java, while their static n_ callbacks let Java reach managed overrides. Class handles, method
 * IDs and callback delegates are resolved lazily on first use and then reused, per class and, in
 * the invoker, per instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Support.V4.App {
	[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/NavUtils", DoNotGenerateAcw=true)]
	public class NavUtils : global::Java.Lang.Object {
	
		/// <summary>
		/// Cache for the JNI reference to the NavUtils Java class; it starts at zero and is filled
		/// by the first FindClass call. `new` hides the field of the same name on the base class.
		/// </summary>
		internal   new   static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The cache is passed by ref, so the class is looked up when the cache is still
				// zero and the stored handle is returned afterwards.
				return JNIEnv.FindClass ("android/support/v4/app/NavUtils", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Reports the NavUtils Java class as the class this wrapper binds; the nested classes pair
		/// this property with ThresholdType when they choose between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override Type ThresholdType {
			get { return typeof (NavUtils); }
		}
	
		/// <summary>
		/// The constructor used when an existing Java NavUtils reference is wrapped; transfer
		/// states whether the wrapper takes over that JNI reference or leaves it with the caller.
		/// </summary>
		protected NavUtils (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Wraps any Java object that implements NavUtils$NavUtilsImpl, so managed code can call it
		/// through the INavUtilsImpl interface. Every call is forwarded to Java through method IDs
		/// resolved on the object's own runtime class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/NavUtils$NavUtilsImpl", DoNotGenerateAcw=true)]
		internal class INavUtilsImplInvoker : global::Java.Lang.Object, global::Android.Support.V4.App.NavUtils.INavUtilsImpl {
	
			/// <summary>
			/// Global reference to this object's runtime Java class. It is set in the constructor
			/// and released in Dispose, and every method ID in this invoker is resolved against it.
			/// </summary>
			IntPtr class_ref;
	
			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong type throws
			/// before the wrapper takes ownership of it.
			/// </summary>
			public INavUtilsImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it stays valid after the current native frame ends, and the local reference
				// is then deleted so it does not pile up.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}
	
			/// <summary>
			/// Reference to the NavUtilsImpl interface class, resolved once when the type is
			/// initialised and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/NavUtils$NavUtilsImpl");
	
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			protected override Type ThresholdType {
				get { return typeof (INavUtilsImplInvoker); }
			}
	
			/// <summary>
			/// Resolves a handle to its existing managed peer, or to a new wrapper for it, typed as
			/// INavUtilsImpl. transfer controls who owns the incoming reference.
			/// </summary>
			public static new global::Android.Support.V4.App.NavUtils.INavUtilsImpl GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.INavUtilsImpl> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement NavUtilsImpl. For example, a
			/// handle to a plain java.lang.Object fails the IsInstanceOf test, and the exception
			/// names that object's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.NavUtils.NavUtilsImpl"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor before the base class
			/// disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The check and the reset to zero mean that a second Dispose call does not delete
				// the same global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
	
	
			/// <summary>
			/// Delegate cache for the native callback. Keeping the delegate in a static field
			/// creates it once and keeps it reachable for as long as Java may call it.
			/// </summary>
			static Delegate cb_getParentActivityIntent_Landroid_app_Activity_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that lets Java call getParentActivityIntent on a managed
			/// implementation. It is built on the first request and reused after that.
			/// </summary>
			static Delegate GetGetParentActivityIntent_Landroid_app_Activity_Handler ()
			{
				if (cb_getParentActivityIntent_Landroid_app_Activity_ == null)
					cb_getParentActivityIntent_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityIntent_Landroid_app_Activity_);
				return cb_getParentActivityIntent_Landroid_app_Activity_;
			}

			/// <summary>
			/// Entry point for calls from Java. The target and the argument are resolved with
			/// DoNotTransfer because the references belong to the Java caller. The managed result
			/// is turned into a local JNI handle, which is returned to Java.
			/// </summary>
			static IntPtr n_GetParentActivityIntent_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.NavUtils.INavUtilsImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.INavUtilsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParentActivityIntent (p0));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// object's own runtime class, and two wrapped objects may have different classes.
			/// </summary>
			IntPtr id_getParentActivityIntent_Landroid_app_Activity_;
			public Android.Content.Intent GetParentActivityIntent (global::Android.App.Activity p0)
			{
				// Resolves the method ID once per invoker; later calls reuse it.
				if (id_getParentActivityIntent_Landroid_app_Activity_ == IntPtr.Zero)
					id_getParentActivityIntent_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;");
				// CallObjectMethod dispatches virtually, so the Java object's own implementation
				// runs. The returned local reference is handed over with TransferLocalRef, and the
				// wrapper that receives it becomes responsible for releasing it.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
#pragma warning disable 0169
			static Delegate GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler ()
			{
				if (cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == null)
					cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_);
				return cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			}

			/// <summary>
			/// Callback that Java uses to reach a managed GetParentActivityName. Both argument
			/// references stay owned by Java, so they are wrapped with DoNotTransfer.
			/// </summary>
			static IntPtr n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.INavUtilsImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.INavUtilsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.PM.ActivityInfo p1 = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ActivityInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
				// NewString builds a Java string from the managed result, and that string is
				// returned to Java as the method's result.
				IntPtr __ret = JNIEnv.NewString (__this.GetParentActivityName (p0, p1));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Per-instance method ID, resolved against this object's runtime class for the same
			/// reason as the other IDs in this invoker.
			/// </summary>
			IntPtr id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			public string GetParentActivityName (global::Android.Content.Context p0, global::Android.Content.PM.ActivityInfo p1)
			{
				if (id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == IntPtr.Zero)
					id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNIEnv.GetMethodID (class_ref, "getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;");
				// The returned Java string is converted to a managed string, and TransferLocalRef
				// releases the local reference after the conversion.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Callback for navigateUpTo. The method returns void, so the managed call's effect is
			/// the only result and nothing is returned to Java.
			/// </summary>
			static void n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.INavUtilsImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.INavUtilsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.NavigateUpTo (p0, p1);
			}
#pragma warning restore 0169
	
			IntPtr id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			/// <summary>
			/// Forwards both arguments to the Java object's navigateUpTo through a virtual call.
			/// The method ID is resolved the first time this method is called.
			/// </summary>
			public void NavigateUpTo (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V");
				JNIEnv.CallVoidMethod  (Handle, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
			}
	
	
			static Delegate cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Callback for shouldUpRecreateTask. The managed bool is returned to Java directly,
			/// without any reference handling.
			/// </summary>
			static bool n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.INavUtilsImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.INavUtilsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ShouldUpRecreateTask (p0, p1);
				return __ret;
			}
#pragma warning restore 0169
	
			IntPtr id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			/// <summary>
			/// Asks the wrapped Java object whether going up should rebuild the task, and returns
			/// its boolean answer unchanged.
			/// </summary>
			public bool ShouldUpRecreateTask (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				return __ret;
			}
	
		}
	
		/// <summary>
		/// Binds the NavUtilsImpl Java interface. The attribute names INavUtilsImplInvoker as the
		/// wrapper type for Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/NavUtils$NavUtilsImpl", "", "Android.Support.V4.App.NavUtils/INavUtilsImplInvoker")]
		public interface INavUtilsImpl : IJavaObject, IDisposable {
	
			/// <summary>
			/// The connector string names the invoker's handler method, which supplies the native
			/// callback when a managed class implements this member.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;", "GetGetParentActivityIntent_Landroid_app_Activity_Handler:Android.Support.V4.App.NavUtils/INavUtilsImplInvoker, Xamarin.Android.Support.v4")]
			Android.Content.Intent GetParentActivityIntent (global::Android.App.Activity p0);
	
			[global::Android.Runtime.RegisterAttribute ("getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;", "GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler:Android.Support.V4.App.NavUtils/INavUtilsImplInvoker, Xamarin.Android.Support.v4")]
			string GetParentActivityName (global::Android.Content.Context p0, global::Android.Content.PM.ActivityInfo p1);
	
			[global::Android.Runtime.RegisterAttribute ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler:Android.Support.V4.App.NavUtils/INavUtilsImplInvoker, Xamarin.Android.Support.v4")]
			void NavigateUpTo (global::Android.App.Activity p0, global::Android.Content.Intent p1);
	
			[global::Android.Runtime.RegisterAttribute ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z", "GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler:Android.Support.V4.App.NavUtils/INavUtilsImplInvoker, Xamarin.Android.Support.v4")]
			bool ShouldUpRecreateTask (global::Android.App.Activity p0, global::Android.Content.Intent p1);
	
		}
	
		/// <summary>
		/// Binding for the Java NavUtilsImplBase class. Its virtual methods call the Java code, and
		/// managed subclasses can override them and receive calls from Java through the static n_
		/// callbacks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/NavUtils$NavUtilsImplBase", DoNotGenerateAcw=true)]
		public class NavUtilsImplBase : global::Java.Lang.Object, global::Android.Support.V4.App.NavUtils.INavUtilsImpl {
		
			/// <summary>
			/// Class-reference cache for NavUtilsImplBase, kept separate from the outer class's
			/// cache so that each binds its own Java class.
			/// </summary>
			internal   new   static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/NavUtils$NavUtilsImplBase", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Together with ThresholdType, this property decides how each method below calls Java:
			/// ThresholdType is the managed type that is compared with GetType(), and
			/// ThresholdClass is the class used for nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override Type ThresholdType {
				get { return typeof (NavUtilsImplBase); }
			}
		
			/// <summary>
			/// The only constructor here takes an existing handle, so instances come from wrapping
			/// Java objects or from subclasses that pass a handle through.
			/// </summary>
			protected NavUtilsImplBase (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}
		
			/// <summary>
			/// Static delegate cache, shared by all instances of this class, for the
			/// Java-to-managed getParentActivityIntent callback.
			/// </summary>
			static Delegate cb_getParentActivityIntent_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetGetParentActivityIntent_Landroid_app_Activity_Handler ()
			{
				if (cb_getParentActivityIntent_Landroid_app_Activity_ == null)
					cb_getParentActivityIntent_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityIntent_Landroid_app_Activity_);
				return cb_getParentActivityIntent_Landroid_app_Activity_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides GetParentActivityIntent. It
			/// resolves the peer and the activity without taking ownership, then calls the virtual
			/// method, which reaches the managed override.
			/// </summary>
			static IntPtr n_GetParentActivityIntent_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParentActivityIntent (p0));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Static method ID, looked up on the NavUtilsImplBase class, so every instance shares
			/// one lookup.
			/// </summary>
			static IntPtr id_getParentActivityIntent_Landroid_app_Activity_;
			/// <summary>
			/// The connector names the handler that supplies the native callback when a managed
			/// subclass overrides this method.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;", "GetGetParentActivityIntent_Landroid_app_Activity_Handler")]
			public virtual unsafe global::Android.Content.Intent GetParentActivityIntent (global::Android.App.Activity p0)
			{
				if (id_getParentActivityIntent_Landroid_app_Activity_ == IntPtr.Zero)
					id_getParentActivityIntent_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;");
				global::Android.Content.Intent __ret;
				// When the object is exactly NavUtilsImplBase, a virtual Java call is used. For a
				// managed subclass, the call is nonvirtual against ThresholdClass, so that a base
				// call from an override runs the Java NavUtilsImplBase body. A virtual call would
				// dispatch back into the managed override and loop.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Builds, and then reuses, the delegate that routes Java's getParentActivityName to a
			/// managed override.
			/// </summary>
			static Delegate GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler ()
			{
				if (cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == null)
					cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_);
				return cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			}

			/// <summary>
			/// Resolves the peer, context and activity info without taking ownership, then returns
			/// the override's result to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.PM.ActivityInfo p1 = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ActivityInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetParentActivityName (p0, p1));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Shared static method ID for getParentActivityName, resolved against
			/// NavUtilsImplBase.
			/// </summary>
			static IntPtr id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			[global::Android.Runtime.RegisterAttribute ("getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;", "GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler")]
			public virtual unsafe string GetParentActivityName (global::Android.Content.Context p0, global::Android.Content.PM.ActivityInfo p1)
			{
				if (id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == IntPtr.Zero)
					id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNIEnv.GetMethodID (class_ref, "getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;");
				string __ret;
				// Same dispatch rule as GetParentActivityIntent: a virtual call on the exact type,
				// and a nonvirtual call for subclasses, so that a base call from an override runs
				// the Java implementation.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds, and then reuses, the delegate for Java calls to navigateUpTo on managed
			/// subclasses.
			/// </summary>
			static Delegate GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Resolves both arguments without taking ownership and calls the virtual NavigateUpTo.
			/// Nothing is returned to Java.
			/// </summary>
			static void n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.NavigateUpTo (p0, p1);
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Static method ID for navigateUpTo on NavUtilsImplBase.
			/// </summary>
			static IntPtr id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			[global::Android.Runtime.RegisterAttribute ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler")]
			public virtual unsafe void NavigateUpTo (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V");
				// Virtual call for the exact type. For a subclass, CallNonvirtualVoidMethod runs
				// the NavUtilsImplBase Java method, which keeps a base call from re-entering the
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
			}
	
	
			static Delegate cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds, and then reuses, the delegate for Java calls to shouldUpRecreateTask on
			/// managed subclasses.
			/// </summary>
			static Delegate GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Forwards the call from Java to the virtual managed method and returns its bool
			/// unchanged.
			/// </summary>
			static bool n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ShouldUpRecreateTask (p0, p1);
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Static method ID for shouldUpRecreateTask on NavUtilsImplBase.
			/// </summary>
			static IntPtr id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			[global::Android.Runtime.RegisterAttribute ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z", "GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler")]
			public virtual unsafe bool ShouldUpRecreateTask (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z");
				bool __ret;
				// For example, a subclass instance has a GetType() that differs from
				// typeof(NavUtilsImplBase), so the nonvirtual branch runs and returns the Java
				// base class's answer.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				return __ret;
			}
		
		}
	
		/// <summary>
		/// Binding for NavUtilsImplJB, which extends NavUtilsImplBase. Each member is redeclared so
		/// that lookups, caches and nonvirtual calls target the NavUtilsImplJB Java class instead
		/// of the base class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/NavUtils$NavUtilsImplJB", DoNotGenerateAcw=true)]
		public class NavUtilsImplJB : global::Android.Support.V4.App.NavUtils.NavUtilsImplBase {
		
			/// <summary>
			/// A separate class-handle cache for NavUtilsImplJB, hiding the base class's field so
			/// the two classes do not share a handle.
			/// </summary>
			internal   new   static IntPtr java_class_handle;
			/// <summary>
			/// Hiding the base class_ref means the method IDs and ThresholdClass in this class
			/// resolve against NavUtilsImplJB.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/NavUtils$NavUtilsImplJB", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Because ThresholdType is NavUtilsImplJB here, the GetType() checks below take the
			/// virtual branch only for exact NavUtilsImplJB instances.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (NavUtilsImplJB); }
			}
		
			/// <summary>
			/// Passes the handle and ownership flag up to NavUtilsImplBase unchanged.
			/// </summary>
			protected NavUtilsImplJB (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}
		
			/// <summary>
			/// This class's own delegate cache. The handler below must build a delegate for
			/// NavUtilsImplJB's callback, not the base class's.
			/// </summary>
			static Delegate cb_getParentActivityIntent_Landroid_app_Activity_;
#pragma warning disable 0169
			/// <summary>
			/// Hides the base handler, so that registration through this class's connector string
			/// returns a delegate for the NavUtilsImplJB callback.
			/// </summary>
			static new Delegate GetGetParentActivityIntent_Landroid_app_Activity_Handler ()
			{
				if (cb_getParentActivityIntent_Landroid_app_Activity_ == null)
					cb_getParentActivityIntent_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityIntent_Landroid_app_Activity_);
				return cb_getParentActivityIntent_Landroid_app_Activity_;
			}

			/// <summary>
			/// Resolves the peer as NavUtilsImplJB and calls its GetParentActivityIntent, which
			/// reaches a managed override if there is one.
			/// </summary>
			static new IntPtr n_GetParentActivityIntent_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplJB __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplJB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParentActivityIntent (p0));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Method ID resolved on NavUtilsImplJB, kept apart from the base class's ID, which was
			/// resolved on NavUtilsImplBase.
			/// </summary>
			static new IntPtr id_getParentActivityIntent_Landroid_app_Activity_;
			[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;", "GetGetParentActivityIntent_Landroid_app_Activity_Handler")]
			public override unsafe global::Android.Content.Intent GetParentActivityIntent (global::Android.App.Activity p0)
			{
				// The lookup uses this class's hiding class_ref, so the ID belongs to the
				// NavUtilsImplJB Java method.
				if (id_getParentActivityIntent_Landroid_app_Activity_ == IntPtr.Zero)
					id_getParentActivityIntent_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;");
				global::Android.Content.Intent __ret;
				// A subclass of NavUtilsImplJB takes the nonvirtual branch against the
				// NavUtilsImplJB class, so a base call from an override runs the JB Java method
				// rather than NavUtilsImplBase's.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Hides the base handler, so that this class's connector resolves to its own
			/// getParentActivityName callback.
			/// </summary>
			static new Delegate GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler ()
			{
				if (cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == null)
					cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_);
				return cb_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			}

			/// <summary>
			/// Resolves the peer as NavUtilsImplJB, calls the managed method, and returns its
			/// result to Java as a new Java string.
			/// </summary>
			static new IntPtr n_GetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplJB __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplJB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.PM.ActivityInfo p1 = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ActivityInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetParentActivityName (p0, p1));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Method ID for getParentActivityName, resolved on NavUtilsImplJB.
			/// </summary>
			static new IntPtr id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_;
			[global::Android.Runtime.RegisterAttribute ("getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;", "GetGetParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_Handler")]
			public override unsafe string GetParentActivityName (global::Android.Content.Context p0, global::Android.Content.PM.ActivityInfo p1)
			{
				if (id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ == IntPtr.Zero)
					id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_ = JNIEnv.GetMethodID (class_ref, "getParentActivityName", "(Landroid/content/Context;Landroid/content/pm/ActivityInfo;)Ljava/lang/String;");
				string __ret;
				// Same rule as the other JB methods: virtual for the exact type, nonvirtual
				// against NavUtilsImplJB for subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getParentActivityName_Landroid_content_Context_Landroid_content_pm_ActivityInfo_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
	
			static Delegate cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Hides the base handler, so that navigateUpTo callbacks for this class use the
			/// NavUtilsImplJB callback.
			/// </summary>
			static new Delegate GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Resolves both arguments without ownership and calls the managed NavigateUpTo on the
			/// JB peer.
			/// </summary>
			static new void n_NavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplJB __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplJB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.NavigateUpTo (p0, p1);
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Method ID for navigateUpTo, resolved against NavUtilsImplJB's class_ref on first
			/// use.
			/// </summary>
			static IntPtr id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
			[global::Android.Runtime.RegisterAttribute ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetNavigateUpTo_Landroid_app_Activity_Landroid_content_Intent_Handler")]
			public override unsafe void NavigateUpTo (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V");
				// For subclasses, the nonvirtual call targets the NavUtilsImplJB implementation,
				// so an override's base call does not come back to managed code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
			}
	
	
			static Delegate cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Hides the base handler, so that shouldUpRecreateTask callbacks for this class use
			/// the NavUtilsImplJB callback.
			/// </summary>
			static new Delegate GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler ()
			{
				if (cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == null)
					cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_);
				return cb_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			}

			/// <summary>
			/// Resolves the JB peer and arguments without ownership and returns the managed answer
			/// to Java.
			/// </summary>
			static new bool n_ShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.App.NavUtils.NavUtilsImplJB __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NavUtils.NavUtilsImplJB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ShouldUpRecreateTask (p0, p1);
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Method ID for shouldUpRecreateTask, resolved on NavUtilsImplJB.
			/// </summary>
			static new IntPtr id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
			[global::Android.Runtime.RegisterAttribute ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z", "GetShouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_Handler")]
			public override unsafe bool ShouldUpRecreateTask (global::Android.App.Activity p0, global::Android.Content.Intent p1)
			{
				if (id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
					id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z");
				bool __ret;
				// Virtual call when the object is exactly NavUtilsImplJB, and nonvirtual against
				// NavUtilsImplJB for subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				return __ret;
			}
		
		}
		
		/// <summary>
		/// The attribute maps this constant to the Java field PARENT_ACTIVITY, whose value is the
		/// key string given here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PARENT_ACTIVITY")]
		public  const string ParentActivity = "android.support.PARENT_ACTIVITY";
	
		/// <summary>
		/// Cache for the static method ID of the overload that takes an Activity. Each overload has
		/// its own field because each JNI signature resolves to a different method ID.
		/// </summary>
		private static IntPtr id_getParentActivityIntent_Landroid_app_Activity_;
		[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetParentActivityIntent (global::Android.App.Activity sourceActivity)
		{
			// GetStaticMethodID is needed here because the Java method is static; it runs only
			// while the cache is zero.
			if (id_getParentActivityIntent_Landroid_app_Activity_ == IntPtr.Zero)
				id_getParentActivityIntent_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "getParentActivityIntent", "(Landroid/app/Activity;)Landroid/content/Intent;");
			try {
				// The call goes through the class reference with no instance. The returned local
				// reference is passed with TransferLocalRef, so it is released once the managed
				// Intent wrapper has taken it over.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallStaticObjectMethod (class_ref, id_getParentActivityIntent_Landroid_app_Activity_, new JValue (sourceActivity)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	

	
		private static IntPtr id_getParentActivityIntent_Landroid_content_Context_Landroid_content_ComponentName_;
		[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/content/Context;Landroid/content/ComponentName;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetParentActivityIntent (global::Android.Content.Context context, global::Android.Content.ComponentName componentName)
		{
			// Looks up the overload that takes a Context and a ComponentName by its exact JNI
			// signature and caches the ID.
			if (id_getParentActivityIntent_Landroid_content_Context_Landroid_content_ComponentName_ == IntPtr.Zero)
				id_getParentActivityIntent_Landroid_content_Context_Landroid_content_ComponentName_ = JNIEnv.GetStaticMethodID (class_ref, "getParentActivityIntent", "(Landroid/content/Context;Landroid/content/ComponentName;)Landroid/content/Intent;");
			try {
				// The parent intent for the named component is returned as a managed Intent that
				// owns the returned reference.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallStaticObjectMethod (class_ref, id_getParentActivityIntent_Landroid_content_Context_Landroid_content_ComponentName_, new JValue (context), new JValue (componentName)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	

	
		private static IntPtr id_getParentActivityIntent_Landroid_content_Context_Ljava_lang_Class_;
		[global::Android.Runtime.RegisterAttribute ("getParentActivityIntent", "(Landroid/content/Context;Ljava/lang/Class;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetParentActivityIntent (global::Android.Content.Context context, global::Java.Lang.Class sourceActivityClass)
		{
			// Resolves the overload that identifies the source activity by its Java Class object
			// instead of by an instance.
			if (id_getParentActivityIntent_Landroid_content_Context_Ljava_lang_Class_ == IntPtr.Zero)
				id_getParentActivityIntent_Landroid_content_Context_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "getParentActivityIntent", "(Landroid/content/Context;Ljava/lang/Class;)Landroid/content/Intent;");
			try {
				// Both arguments are passed as JValue references, and the Intent result is wrapped
				// with TransferLocalRef.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallStaticObjectMethod (class_ref, id_getParentActivityIntent_Landroid_content_Context_Ljava_lang_Class_, new JValue (context), new JValue (sourceActivityClass)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	

	
		private static IntPtr id_getParentActivityName_Landroid_app_Activity_;
		[global::Android.Runtime.RegisterAttribute ("getParentActivityName", "(Landroid/app/Activity;)Ljava/lang/String;", "")]
		public static unsafe string GetParentActivityName (global::Android.App.Activity sourceActivity)
		{
			// Looks up the static getParentActivityName overload for an Activity, on first use
			// only.
			if (id_getParentActivityName_Landroid_app_Activity_ == IntPtr.Zero)
				id_getParentActivityName_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "getParentActivityName", "(Landroid/app/Activity;)Ljava/lang/String;");
			try {
				// The Java string result is converted to a managed string, and its local reference
				// is released by TransferLocalRef.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getParentActivityName_Landroid_app_Activity_, new JValue (sourceActivity)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	

	
		private static IntPtr id_getParentActivityName_Landroid_content_Context_Landroid_content_ComponentName_;
		[global::Android.Runtime.RegisterAttribute ("getParentActivityName", "(Landroid/content/Context;Landroid/content/ComponentName;)Ljava/lang/String;", "")]
		public static unsafe string GetParentActivityName (global::Android.Content.Context context, global::Android.Content.ComponentName componentName)
		{
			// Looks up the overload that takes a Context and a ComponentName once, keyed by its
			// full signature.
			if (id_getParentActivityName_Landroid_content_Context_Landroid_content_ComponentName_ == IntPtr.Zero)
				id_getParentActivityName_Landroid_content_Context_Landroid_content_ComponentName_ = JNIEnv.GetStaticMethodID (class_ref, "getParentActivityName", "(Landroid/content/Context;Landroid/content/ComponentName;)Ljava/lang/String;");
			try {
				// Converts the returned Java string in the same way as the Activity overload.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getParentActivityName_Landroid_content_Context_Landroid_content_ComponentName_, new JValue (context), new JValue (componentName)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	

	
		private static IntPtr id_navigateUpFromSameTask_Landroid_app_Activity_;
		[global::Android.Runtime.RegisterAttribute ("navigateUpFromSameTask", "(Landroid/app/Activity;)V", "")]
		public static unsafe void NavigateUpFromSameTask (global::Android.App.Activity sourceActivity)
		{
			// Resolves the static navigateUpFromSameTask method once. Unlike NavigateUpTo, it
			// takes only the source activity, and no intent is supplied.
			if (id_navigateUpFromSameTask_Landroid_app_Activity_ == IntPtr.Zero)
				id_navigateUpFromSameTask_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "navigateUpFromSameTask", "(Landroid/app/Activity;)V");
			try {
			
				// A void static call, so nothing comes back to convert or release.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_navigateUpFromSameTask_Landroid_app_Activity_, new JValue (sourceActivity));
			} finally {
			}
		}
	

	
		private static IntPtr id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_;
		[global::Android.Runtime.RegisterAttribute ("navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V", "")]
		public static unsafe void NavigateUpTo (global::Android.App.Activity sourceActivity, global::Android.Content.Intent upIntent)
		{
			// Resolves the static navigateUpTo method, which takes both the source activity and
			// the up intent to navigate to.
			if (id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "navigateUpTo", "(Landroid/app/Activity;Landroid/content/Intent;)V");
			try {
			
				// Passes both managed objects to Java as JValue arguments and returns when the
				// Java call returns.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_navigateUpTo_Landroid_app_Activity_Landroid_content_Intent_, new JValue (sourceActivity), new JValue (upIntent));
			} finally {
			}
		}
	

	
		private static IntPtr id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_;
		[global::Android.Runtime.RegisterAttribute ("shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z", "")]
		public static unsafe bool ShouldUpRecreateTask (global::Android.App.Activity sourceActivity, global::Android.Content.Intent targetIntent)
		{
			// Resolves the static shouldUpRecreateTask method, whose Z return type marks a boolean
			// result.
			if (id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "shouldUpRecreateTask", "(Landroid/app/Activity;Landroid/content/Intent;)Z");
			try {
				// CallStaticBooleanMethod returns the Java boolean as a managed bool, so no
				// reference needs converting or releasing.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_shouldUpRecreateTask_Landroid_app_Activity_Landroid_content_Intent_, new JValue (sourceActivity), new JValue (targetIntent));
				return __ret;
			} finally {
			}
		}
	
	}
}
