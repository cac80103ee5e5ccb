/*
 * Binds the support DrawerLayout, a ViewGroup whose drawer children slide in from an edge, and its
 * DrawerListener interface, which ActionBarDrawerToggle implements. Outgoing calls look up a JNI
 * method ID once and call through the object's Handle. A managed class that implements the
 * listener is reached from Java through the handlers of IDrawerListenerInvoker, which the
 * interface's Register attributes name; the invoker also wraps a Java listener that has no managed
 * peer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Widget {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this class; it binds
	/// the existing Java class named in the first argument.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw=true)]
	public class DrawerLayout : global::Android.Views.ViewGroup {

		/// <summary>
		/// The third argument names the invoker type. When a Java handle must be seen as
		/// IDrawerListener and no managed peer exists for it, the runtime wraps the handle in
		/// IDrawerListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/widget/DrawerLayout$DrawerListener", "", "Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker")]
		public interface IDrawerListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Each Register gives the Java method name, its JNI signature (here one View argument
			/// and a void return) and the handler getter with its assembly-qualified type, which
			/// the runtime calls to get the native callback.
			/// </summary>
			[global::Android.Runtime.Register ("onDrawerClosed", "(Landroid/view/View;)V", "GetOnDrawerClosed_Landroid_view_View_Handler:Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker, Xamarin.Android.Support.v4")]
			void OnDrawerClosed (global::Android.Views.View drawerView);

			[global::Android.Runtime.Register ("onDrawerOpened", "(Landroid/view/View;)V", "GetOnDrawerOpened_Landroid_view_View_Handler:Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker, Xamarin.Android.Support.v4")]
			void OnDrawerOpened (global::Android.Views.View drawerView);

			/// <summary>
			/// The signature "(Landroid/view/View;F)V" takes a View and then a float. That is why
			/// its handler delegate is Action&lt;IntPtr, IntPtr, IntPtr, float&gt;, with the float
			/// passed by value after the view handle.
			/// </summary>
			[global::Android.Runtime.Register ("onDrawerSlide", "(Landroid/view/View;F)V", "GetOnDrawerSlide_Landroid_view_View_FHandler:Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker, Xamarin.Android.Support.v4")]
			void OnDrawerSlide (global::Android.Views.View drawerView, float slideOffset);

			/// <summary>
			/// The signature "(I)V" takes a single int, so its n_ handler has no object argument to
			/// wrap.
			/// </summary>
			[global::Android.Runtime.Register ("onDrawerStateChanged", "(I)V", "GetOnDrawerStateChanged_IHandler:Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker, Xamarin.Android.Support.v4")]
			void OnDrawerStateChanged (int newState);
		}

		/// <summary>
		/// Bound to the same Java interface name as IDrawerListener but marked DoNotGenerateAcw. It
		/// is a managed proxy over an existing Java object, not a new Java type.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/widget/DrawerLayout$DrawerListener", DoNotGenerateAcw=true)]
		internal class IDrawerListenerInvoker : global::Java.Lang.Object, IDrawerListener {

			/// <summary>
			/// Class reference for the interface, found once when this type is initialised.
			/// Validate tests handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/widget/DrawerLayout$DrawerListener");
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, where its methods are
			/// looked up; released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate is called inside the base constructor call. A handle whose object does not
			/// implement the interface throws InvalidCastException before any wrapper takes the
			/// handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message reports the runtime class name of the rejected object next to the
				// interface it was expected to implement.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.widget.DrawerLayout.DrawerListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before the base class disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a repeated Dispose skip the delete, so the same global
				// reference is never deleted twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDrawerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only for the current
				// native frame. Promoting it to a global reference and then deleting the local one
				// keeps class_ref usable in later calls.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own runtime class rather than the interface's class
			/// reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDrawerListenerInvoker); }
			}

			/// <summary>
			/// The handlers below are named in the interface's Register attributes: Java calling a
			/// managed listener lands in their n_ methods, which wrap the arguments without taking
			/// their references and call the interface member.
			/// </summary>
			static Delegate cb_onDrawerClosed_Landroid_view_View_;
			/// <summary>
			/// On the first request this builds the native delegate and caches it in the static
			/// field. Later requests return the cached delegate.
			/// </summary>
			static Delegate GetOnDrawerClosed_Landroid_view_View_Handler ()
			{
				if (cb_onDrawerClosed_Landroid_view_View_ == null)
					cb_onDrawerClosed_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawerClosed_Landroid_view_View_);
				return cb_onDrawerClosed_Landroid_view_View_;
			}

			/// <summary>
			/// native__this is the Java object whose method was called. GetObject resolves it to
			/// its managed IDrawerListener implementation. DoNotTransfer leaves both references
			/// owned by the JNI call, so the wrappers do not delete them.
			/// </summary>
			static void n_OnDrawerClosed_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView)
			{
				IDrawerListener __this = global::Java.Lang.Object.GetObject<IDrawerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
				__this.OnDrawerClosed (drawerView);
			}

			static Delegate cb_onDrawerOpened_Landroid_view_View_;
			static Delegate GetOnDrawerOpened_Landroid_view_View_Handler ()
			{
				if (cb_onDrawerOpened_Landroid_view_View_ == null)
					cb_onDrawerOpened_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawerOpened_Landroid_view_View_);
				return cb_onDrawerOpened_Landroid_view_View_;
			}

			/// <summary>
			/// Follows the same pattern as n_OnDrawerClosed_Landroid_view_View_ but forwards to
			/// OnDrawerOpened.
			/// </summary>
			static void n_OnDrawerOpened_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView)
			{
				IDrawerListener __this = global::Java.Lang.Object.GetObject<IDrawerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
				__this.OnDrawerOpened (drawerView);
			}

			static Delegate cb_onDrawerSlide_Landroid_view_View_F;
			static Delegate GetOnDrawerSlide_Landroid_view_View_FHandler ()
			{
				if (cb_onDrawerSlide_Landroid_view_View_F == null)
					cb_onDrawerSlide_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_OnDrawerSlide_Landroid_view_View_F);
				return cb_onDrawerSlide_Landroid_view_View_F;
			}

			/// <summary>
			/// slideOffset arrives as a plain float and is passed through without conversion.
			/// </summary>
			static void n_OnDrawerSlide_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView, float slideOffset)
			{
				IDrawerListener __this = global::Java.Lang.Object.GetObject<IDrawerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
				__this.OnDrawerSlide (drawerView, slideOffset);
			}

			static Delegate cb_onDrawerStateChanged_I;
			static Delegate GetOnDrawerStateChanged_IHandler ()
			{
				if (cb_onDrawerStateChanged_I == null)
					cb_onDrawerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDrawerStateChanged_I);
				return cb_onDrawerStateChanged_I;
			}

			/// <summary>
			/// The int state arrives unchanged from Java. Only the listener itself needs resolving
			/// from a handle.
			/// </summary>
			static void n_OnDrawerStateChanged_I (IntPtr jnienv, IntPtr native__this, int newState)
			{
				IDrawerListener __this = global::Java.Lang.Object.GetObject<IDrawerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDrawerStateChanged (newState);
			}

			/// <summary>
			/// Method IDs belong to this invoker's class_ref, so they are kept per instance.
			/// </summary>
			IntPtr id_onDrawerClosed_Landroid_view_View_;
			/// <summary>
			/// On the first call the method ID is looked up on class_ref, the wrapped object's own
			/// class, and kept in the instance field. Later calls reuse it.
			/// </summary>
			public void OnDrawerClosed (global::Android.Views.View drawerView)
			{
				if (id_onDrawerClosed_Landroid_view_View_ == IntPtr.Zero)
					id_onDrawerClosed_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDrawerClosed", "(Landroid/view/View;)V");
				// new JValue (drawerView) passes the view's Java handle, so Java receives the same
				// View object.
				JNIEnv.CallVoidMethod (Handle, id_onDrawerClosed_Landroid_view_View_, new JValue (drawerView));
			}

			IntPtr id_onDrawerOpened_Landroid_view_View_;
			public void OnDrawerOpened (global::Android.Views.View drawerView)
			{
				if (id_onDrawerOpened_Landroid_view_View_ == IntPtr.Zero)
					id_onDrawerOpened_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDrawerOpened", "(Landroid/view/View;)V");
				JNIEnv.CallVoidMethod (Handle, id_onDrawerOpened_Landroid_view_View_, new JValue (drawerView));
			}

			IntPtr id_onDrawerSlide_Landroid_view_View_F;
			public void OnDrawerSlide (global::Android.Views.View drawerView, float slideOffset)
			{
				if (id_onDrawerSlide_Landroid_view_View_F == IntPtr.Zero)
					id_onDrawerSlide_Landroid_view_View_F = JNIEnv.GetMethodID (class_ref, "onDrawerSlide", "(Landroid/view/View;F)V");
				// The arguments follow the signature order: the view, then the float offset.
				JNIEnv.CallVoidMethod (Handle, id_onDrawerSlide_Landroid_view_View_F, new JValue (drawerView), new JValue (slideOffset));
			}

			IntPtr id_onDrawerStateChanged_I;
			public void OnDrawerStateChanged (int newState)
			{
				if (id_onDrawerStateChanged_I == IntPtr.Zero)
					id_onDrawerStateChanged_I = JNIEnv.GetMethodID (class_ref, "onDrawerStateChanged", "(I)V");
				// newState is passed as a Java int unchanged.
				JNIEnv.CallVoidMethod (Handle, id_onDrawerStateChanged_I, new JValue (newState));
			}
		}

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// FindClass with a ref argument stores the class handle in java_class_handle on first
		/// access. Later reads return the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/widget/DrawerLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DrawerLayout); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java DrawerLayout. transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected DrawerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor and method IDs are static because every instance of this exact type calls
		/// through the same class_ref.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public DrawerLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and then this managed peer. Returning here avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass needs a Java peer of its own Java type so that its overrides are called.
			if (GetType () != typeof (DrawerLayout)) {
				// StartCreateInstance with GetType () creates an instance of the subclass's own
				// Java type. TransferLocalRef lets SetHandle take over the returned local
				// reference. FinishCreateInstance then runs the Java constructor with the same
				// context argument.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			// For the exact DrawerLayout type, the constructor ID is looked up once on class_ref
			// and cached in the static field.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Creating an instance and running its constructor are two separate steps. The handle
			// must be set between them so that Handle is valid for FinishCreateInstance.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}

		static IntPtr id_closeDrawer_Landroid_view_View_;
		[Register ("closeDrawer", "(Landroid/view/View;)V", "")]
		public void CloseDrawer (global::Android.Views.View drawerView)
		{
			if (id_closeDrawer_Landroid_view_View_ == IntPtr.Zero)
				id_closeDrawer_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "closeDrawer", "(Landroid/view/View;)V");
			// Calls closeDrawer on this object's handle, with the drawer view passed as its Java
			// handle.
			JNIEnv.CallVoidMethod (Handle, id_closeDrawer_Landroid_view_View_, new JValue (drawerView));
		}

		static IntPtr id_isDrawerOpen_Landroid_view_View_;
		[Register ("isDrawerOpen", "(Landroid/view/View;)Z", "")]
		public bool IsDrawerOpen (global::Android.Views.View drawer)
		{
			if (id_isDrawerOpen_Landroid_view_View_ == IntPtr.Zero)
				id_isDrawerOpen_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "isDrawerOpen", "(Landroid/view/View;)Z");
			// CallBooleanMethod turns the Java boolean result into a C# bool.
			return JNIEnv.CallBooleanMethod (Handle, id_isDrawerOpen_Landroid_view_View_, new JValue (drawer));
		}

		static IntPtr id_isDrawerVisible_Landroid_view_View_;
		[Register ("isDrawerVisible", "(Landroid/view/View;)Z", "")]
		public bool IsDrawerVisible (global::Android.Views.View drawer)
		{
			if (id_isDrawerVisible_Landroid_view_View_ == IntPtr.Zero)
				id_isDrawerVisible_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "isDrawerVisible", "(Landroid/view/View;)Z");
			// Uses the same lookup-once pattern as IsDrawerOpen, calling isDrawerVisible instead.
			return JNIEnv.CallBooleanMethod (Handle, id_isDrawerVisible_Landroid_view_View_, new JValue (drawer));
		}

		static IntPtr id_openDrawer_Landroid_view_View_;
		[Register ("openDrawer", "(Landroid/view/View;)V", "")]
		public void OpenDrawer (global::Android.Views.View drawerView)
		{
			if (id_openDrawer_Landroid_view_View_ == IntPtr.Zero)
				id_openDrawer_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "openDrawer", "(Landroid/view/View;)V");
			// Calls openDrawer on the Java object with the view handle, mirroring CloseDrawer.
			JNIEnv.CallVoidMethod (Handle, id_openDrawer_Landroid_view_View_, new JValue (drawerView));
		}

		static IntPtr id_setDrawerListener_Landroid_support_v4_widget_DrawerLayout_DrawerListener_;
		[Register ("setDrawerListener", "(Landroid/support/v4/widget/DrawerLayout$DrawerListener;)V", "")]
		public void SetDrawerListener (global::Android.Support.V4.Widget.DrawerLayout.IDrawerListener listener)
		{
			if (id_setDrawerListener_Landroid_support_v4_widget_DrawerLayout_DrawerListener_ == IntPtr.Zero)
				id_setDrawerListener_Landroid_support_v4_widget_DrawerLayout_DrawerListener_ = JNIEnv.GetMethodID (class_ref, "setDrawerListener", "(Landroid/support/v4/widget/DrawerLayout$DrawerListener;)V");
			// new JValue (listener) passes the listener's Java handle. For a managed
			// implementation that handle is its Java peer, so the drawer's callbacks come back
			// through the IDrawerListenerInvoker handlers named in the interface's Register
			// attributes.
			JNIEnv.CallVoidMethod (Handle, id_setDrawerListener_Landroid_support_v4_widget_DrawerLayout_DrawerListener_, new JValue (listener));
		}
	}
}
#pragma warning restore 1591
