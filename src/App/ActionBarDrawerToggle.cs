/*
 * Exposes the Java drawer toggle and its nested helper types as managed peers, so managed code can
 * call into Java and Java can call back into managed overrides. Each outward call looks up a JNI
 * method ID once and keeps it in a static field. It then calls through the object's Handle,
 * choosing a virtual or non-virtual JNI call by comparing GetType() with ThresholdType. Each
 * inward call arrives at a static n_ method, which the runtime reaches through the handler getter
 * named in the member's Register attribute. That method finds the managed peer for the native
 * pointer and invokes the virtual member, so a managed override answers. Interface types get
 * internal invoker classes that wrap Java objects of unknown concrete class, each holding a
 * per-instance global class reference that Dispose releases.
 */
using System;
using Android.App;
using Android.Views;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Java.Lang;
using Android.Content;

namespace Android.Support.V4.App {


	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']"
	[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle", DoNotGenerateAcw=true)]
	public class ActionBarDrawerToggle : global::Java.Lang.Object, global::Android.Support.V4.Widget.DrawerLayout.IDrawerListener {

		/// <summary>
		/// Cache slot for the Java class reference; FindClass with a ref argument fills it on first
		/// use and returns the stored value afterwards, so the class lookup happens once per
		/// process rather than once per call.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this class is resolved against this class reference, and the
		/// non-virtual calls below target it through ThresholdClass, so all wrappers share one
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for non-virtual calls: pointing it at this Java class means a managed
		/// subclass that calls a base member reaches this class's own Java implementation instead
		/// of dispatching back to the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper; equality means the object is exactly this
		/// managed type, so there is no managed override a virtual JNI call could loop back into.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionBarDrawerToggle); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed; transfer says
		/// whether this wrapper takes over the given reference (and deletes it later) or leaves
		/// ownership with the caller.
		/// </summary>
		protected ActionBarDrawerToggle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the plain-type path only; the subclass path below builds its object
		/// from the subclass's own Java class and never reads this field.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_support_v4_widget_DrawerLayout_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/constructor[@name='ActionBarDrawerToggle' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.support.v4.widget.DrawerLayout'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/support/v4/widget/DrawerLayout;III)V", "")]
		public ActionBarDrawerToggle (global::Android.App.Activity activity, global::Android.Support.V4.Widget.DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when the
			// runtime built the Java side first and is now creating its managed peer; creating a
			// second Java instance here would leave one of them unpaired, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class whose methods call back into managed
			// code, so the instance is created from GetType() with the same descriptor; a Java
			// object of the base class would never route callbacks to the subclass overrides.
			if (GetType () != typeof (ActionBarDrawerToggle)) {
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which replaces it with a reference it manages for the object's
				// lifetime.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Landroid/support/v4/widget/DrawerLayout;III)V", new JValue (activity), new JValue (drawerLayout), new JValue (drawerImageRes), new JValue (openDrawerContentDescRes), new JValue (closeDrawerContentDescRes)),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two so that Handle is set before the Java constructor body
				// runs; a callback fired during construction then already finds this managed peer
				// instead of trying to create another.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Landroid/support/v4/widget/DrawerLayout;III)V", new JValue (activity), new JValue (drawerLayout), new JValue (drawerImageRes), new JValue (openDrawerContentDescRes), new JValue (closeDrawerContentDescRes));
				// Returning here keeps the plain-type path below from building a second Java
				// object for the same managed instance.
				return;
			}

			// "<init>" is the JNI name for constructors; the descriptor reads as Activity,
			// DrawerLayout and three ints, returning void, and must match the five JValue
			// arguments in order.
			if (id_ctor_Landroid_app_Activity_Landroid_support_v4_widget_DrawerLayout_III == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Landroid_support_v4_widget_DrawerLayout_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/support/v4/widget/DrawerLayout;III)V");
			// Same two-step creation as the subclass path, but by class reference and cached
			// constructor ID, since the exact type needs no peer-class lookup by managed type.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v4_widget_DrawerLayout_III, new JValue (activity), new JValue (drawerLayout), new JValue (drawerImageRes), new JValue (openDrawerContentDescRes), new JValue (closeDrawerContentDescRes)),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so the peer mapping is in place
			// before any code in that constructor can call back.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v4_widget_DrawerLayout_III, new JValue (activity), new JValue (drawerLayout), new JValue (drawerImageRes), new JValue (openDrawerContentDescRes), new JValue (closeDrawerContentDescRes));
		}

		/// <summary>
		/// Static so one delegate serves every instance; because this field keeps the delegate
		/// referenced, it is not collected while native code still holds the function registered
		/// from it.
		/// </summary>
		static Delegate cb_isDrawerIndicatorEnabled;
		/// <summary>
		/// The runtime calls this getter, named in the getter's Register attribute, when it
		/// registers native methods for a Java subclass peer; after the first call it always
		/// returns the same cached delegate.
		/// </summary>
		static Delegate GetIsDrawerIndicatorEnabledHandler ()
		{
			if (cb_isDrawerIndicatorEnabled == null)
				cb_isDrawerIndicatorEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawerIndicatorEnabled);
			return cb_isDrawerIndicatorEnabled;
		}

		/// <summary>
		/// Entry point for a Java call on a managed subclass; it returns the virtual property, so a
		/// managed override of the getter supplies the answer Java receives.
		/// </summary>
		static bool n_IsDrawerIndicatorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this pointer is a reference owned by the JNI call frame;
			// the lookup returns the registered peer and must not delete that reference.
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawerIndicatorEnabled;
		}

		/// <summary>
		/// Cache for the setter's native delegate, kept apart from the getter's because Java
		/// registers is- and set- as two separate methods.
		/// </summary>
		static Delegate cb_setDrawerIndicatorEnabled_Z;
		/// <summary>
		/// Named in the setter's Register attribute; creates the delegate once and hands back the
		/// cached one on later calls.
		/// </summary>
		static Delegate GetSetDrawerIndicatorEnabled_ZHandler ()
		{
			if (cb_setDrawerIndicatorEnabled_Z == null)
				cb_setDrawerIndicatorEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawerIndicatorEnabled_Z);
			return cb_setDrawerIndicatorEnabled_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled to a bool; assigning the property runs any
		/// managed override of the setter.
		/// </summary>
		static void n_SetDrawerIndicatorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawerIndicatorEnabled = enable;
		}

		/// <summary>
		/// Getter and setter need separate IDs because JNI resolves each Java method by its own
		/// name and descriptor.
		/// </summary>
		static IntPtr id_isDrawerIndicatorEnabled;
		static IntPtr id_setDrawerIndicatorEnabled_Z;
		/// <summary>
		/// Maps the Java is/set pair onto one property; it is virtual so a subclass can override
		/// either accessor and have Java reach that override through the callbacks above.
		/// </summary>
		public virtual bool DrawerIndicatorEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='isDrawerIndicatorEnabled' and count(parameter)=0]"
			[Register ("isDrawerIndicatorEnabled", "()Z", "GetIsDrawerIndicatorEnabledHandler")]
			get {
				// Resolved lazily and without a lock; two threads racing here both look up the
				// same class, name and descriptor and store the same ID.
				if (id_isDrawerIndicatorEnabled == IntPtr.Zero)
					id_isDrawerIndicatorEnabled = JNIEnv.GetMethodID (class_ref, "isDrawerIndicatorEnabled", "()Z");
				// For the exact type a virtual call is correct. For a subclass, the Java object is
				// a peer whose method calls back into managed code, so a virtual call from a
				// base-calling override would re-enter that override without end; the non-virtual
				// call through ThresholdClass runs this class's Java implementation instead.
				// Example: an override that calls base.DrawerIndicatorEnabled reaches the else
				// branch and gets the Java value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDrawerIndicatorEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isDrawerIndicatorEnabled);
			}
			// The setter's own Register entry names its handler, so Java can call a managed setter
			// override separately from the getter.
			[Register ("setDrawerIndicatorEnabled", "(Z)V", "GetSetDrawerIndicatorEnabled_ZHandler")]
			set {
				// Descriptor "(Z)V" means one boolean parameter and no return value.
				if (id_setDrawerIndicatorEnabled_Z == IntPtr.Zero)
					id_setDrawerIndicatorEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDrawerIndicatorEnabled", "(Z)V");
				// Same dispatch rule as the getter: virtual for the exact type, non-virtual
				// through ThresholdClass for a subclass so a base call from an override cannot
				// recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDrawerIndicatorEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDrawerIndicatorEnabled_Z, new JValue (value));
			}
		}

		/// <summary>
		/// Static delegate cache for the configuration callback, shared by all instances and kept
		/// referenced for native code.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		/// <summary>
		/// Named in the Register attribute of OnConfigurationChanged; builds the delegate on first
		/// request only.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// native_newConfig is a reference owned by the JNI frame; it is wrapped, not adopted,
		/// before the virtual method is called.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject either returns the existing managed peer for this Configuration or makes a
			// wrapper that does not own the reference.
			global::Android.Content.Res.Configuration newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (newConfig);
		}

		/// <summary>
		/// Method ID cache for the outward call; filled on the first call from managed code.
		/// </summary>
		static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual void OnConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			// The descriptor takes a Configuration and returns void; the lookup happens once and
			// the ID is reused on every later call.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			// Virtual call only for the exact type; a subclass goes non-virtual through
			// ThresholdClass, so calling base.OnConfigurationChanged from an override reaches the
			// Java implementation rather than the override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (newConfig));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (newConfig));
		}

		/// <summary>
		/// These drawer callbacks satisfy the DrawerLayout.IDrawerListener interface the class
		/// declares, so Java can pass this object to a drawer as its listener and have events reach
		/// managed overrides.
		/// </summary>
		static Delegate cb_onDrawerClosed_Landroid_view_View_;
		static Delegate GetOnDrawerClosed_Landroid_view_View_Handler ()
		{
			if (cb_onDrawerClosed_Landroid_view_View_ == null)
				cb_onDrawerClosed_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawerClosed_Landroid_view_View_);
			return cb_onDrawerClosed_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java when the Java side invokes onDrawerClosed on a managed subclass peer;
		/// it forwards to the virtual method so the override runs.
		/// </summary>
		static void n_OnDrawerClosed_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The drawer view is wrapped with DoNotTransfer because the reference belongs to the
			// calling JNI frame and is freed when it returns.
			global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawerClosed (drawerView);
		}

		/// <summary>
		/// Cache for the outward onDrawerClosed ID, resolved on first use.
		/// </summary>
		static IntPtr id_onDrawerClosed_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onDrawerClosed' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onDrawerClosed", "(Landroid/view/View;)V", "GetOnDrawerClosed_Landroid_view_View_Handler")]
		public virtual void OnDrawerClosed (global::Android.Views.View drawerView)
		{
			// Descriptor "(Landroid/view/View;)V": one View argument, void result.
			if (id_onDrawerClosed_Landroid_view_View_ == IntPtr.Zero)
				id_onDrawerClosed_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDrawerClosed", "(Landroid/view/View;)V");
			// Exact type calls virtually; a subclass calls the Java implementation non-virtually
			// so a base call from an override does not loop back into managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDrawerClosed_Landroid_view_View_, new JValue (drawerView));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onDrawerClosed_Landroid_view_View_, new JValue (drawerView));
		}

		/// <summary>
		/// Static delegate for onDrawerOpened, created at most once and kept alive for native
		/// registration.
		/// </summary>
		static Delegate cb_onDrawerOpened_Landroid_view_View_;
		static Delegate GetOnDrawerOpened_Landroid_view_View_Handler ()
		{
			if (cb_onDrawerOpened_Landroid_view_View_ == null)
				cb_onDrawerOpened_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawerOpened_Landroid_view_View_);
			return cb_onDrawerOpened_Landroid_view_View_;
		}

		/// <summary>
		/// Mirrors the closed callback: wraps the peer and the drawer view without taking
		/// ownership, then calls the virtual OnDrawerOpened.
		/// </summary>
		static void n_OnDrawerOpened_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawerOpened (drawerView);
		}

		/// <summary>
		/// ID cache for the outward onDrawerOpened call.
		/// </summary>
		static IntPtr id_onDrawerOpened_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onDrawerOpened' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onDrawerOpened", "(Landroid/view/View;)V", "GetOnDrawerOpened_Landroid_view_View_Handler")]
		public virtual void OnDrawerOpened (global::Android.Views.View drawerView)
		{
			// Lazy lookup; the View argument is passed through JValue as a JNI object reference,
			// so a null view reaches Java as null.
			if (id_onDrawerOpened_Landroid_view_View_ == IntPtr.Zero)
				id_onDrawerOpened_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDrawerOpened", "(Landroid/view/View;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDrawerOpened_Landroid_view_View_, new JValue (drawerView));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onDrawerOpened_Landroid_view_View_, new JValue (drawerView));
		}

		/// <summary>
		/// The delegate type has four parameters because the slide callback carries a float after
		/// the view.
		/// </summary>
		static Delegate cb_onDrawerSlide_Landroid_view_View_F;
		static Delegate GetOnDrawerSlide_Landroid_view_View_FHandler ()
		{
			if (cb_onDrawerSlide_Landroid_view_View_F == null)
				cb_onDrawerSlide_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_OnDrawerSlide_Landroid_view_View_F);
			return cb_onDrawerSlide_Landroid_view_View_F;
		}

		/// <summary>
		/// slideOffset arrives as a plain float and is passed on unchanged to the managed override.
		/// </summary>
		static void n_OnDrawerSlide_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerView, float slideOffset)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View drawerView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerView, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawerSlide (drawerView, slideOffset);
		}

		/// <summary>
		/// ID cache for onDrawerSlide, keyed by the descriptor with a View and a float.
		/// </summary>
		static IntPtr id_onDrawerSlide_Landroid_view_View_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onDrawerSlide' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("onDrawerSlide", "(Landroid/view/View;F)V", "GetOnDrawerSlide_Landroid_view_View_FHandler")]
		public virtual void OnDrawerSlide (global::Android.Views.View drawerView, float slideOffset)
		{
			// Descriptor "(Landroid/view/View;F)V": the F marks the float parameter, which the two
			// JValue arguments below must match in order.
			if (id_onDrawerSlide_Landroid_view_View_F == IntPtr.Zero)
				id_onDrawerSlide_Landroid_view_View_F = JNIEnv.GetMethodID (class_ref, "onDrawerSlide", "(Landroid/view/View;F)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDrawerSlide_Landroid_view_View_F, new JValue (drawerView), new JValue (slideOffset));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onDrawerSlide_Landroid_view_View_F, new JValue (drawerView), new JValue (slideOffset));
		}

		/// <summary>
		/// Delegate cache for onDrawerStateChanged, whose only argument is an int.
		/// </summary>
		static Delegate cb_onDrawerStateChanged_I;
		static Delegate GetOnDrawerStateChanged_IHandler ()
		{
			if (cb_onDrawerStateChanged_I == null)
				cb_onDrawerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDrawerStateChanged_I);
			return cb_onDrawerStateChanged_I;
		}

		/// <summary>
		/// The int state is passed straight through to the virtual method; no lookup is needed for
		/// a primitive argument.
		/// </summary>
		static void n_OnDrawerStateChanged_I (IntPtr jnienv, IntPtr native__this, int newState)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawerStateChanged (newState);
		}

		/// <summary>
		/// ID cache for the outward onDrawerStateChanged call.
		/// </summary>
		static IntPtr id_onDrawerStateChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onDrawerStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDrawerStateChanged", "(I)V", "GetOnDrawerStateChanged_IHandler")]
		public virtual void OnDrawerStateChanged (int newState)
		{
			// Descriptor "(I)V": one int, void result; resolved once and reused.
			if (id_onDrawerStateChanged_I == IntPtr.Zero)
				id_onDrawerStateChanged_I = JNIEnv.GetMethodID (class_ref, "onDrawerStateChanged", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDrawerStateChanged_I, new JValue (newState));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onDrawerStateChanged_I, new JValue (newState));
		}

		/// <summary>
		/// The delegate returns bool because Java expects the handled flag back from
		/// onOptionsItemSelected.
		/// </summary>
		static Delegate cb_onOptionsItemSelected_Landroid_view_MenuItem_;
		static Delegate GetOnOptionsItemSelected_Landroid_view_MenuItem_Handler ()
		{
			if (cb_onOptionsItemSelected_Landroid_view_MenuItem_ == null)
				cb_onOptionsItemSelected_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnOptionsItemSelected_Landroid_view_MenuItem_);
			return cb_onOptionsItemSelected_Landroid_view_MenuItem_;
		}

		/// <summary>
		/// The native menu item is wrapped as the IMenuItem interface; GetObject returns the
		/// existing peer or an interface wrapper, without taking ownership of the reference.
		/// </summary>
		static bool n_OnOptionsItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.IMenuItem item = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_item, JniHandleOwnership.DoNotTransfer);
			// The managed override's result becomes the boolean Java receives, so an override
			// decides whether the menu event counts as handled.
			bool __ret = __this.OnOptionsItemSelected (item);
			return __ret;
		}

		/// <summary>
		/// ID cache for the outward onOptionsItemSelected call.
		/// </summary>
		static IntPtr id_onOptionsItemSelected_Landroid_view_MenuItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='onOptionsItemSelected' and count(parameter)=1 and parameter[1][@type='android.view.MenuItem']]"
		[Register ("onOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "GetOnOptionsItemSelected_Landroid_view_MenuItem_Handler")]
		public virtual bool OnOptionsItemSelected (global::Android.Views.IMenuItem item)
		{
			// Descriptor ends in Z because the Java method returns a boolean.
			if (id_onOptionsItemSelected_Landroid_view_MenuItem_ == IntPtr.Zero)
				id_onOptionsItemSelected_Landroid_view_MenuItem_ = JNIEnv.GetMethodID (class_ref, "onOptionsItemSelected", "(Landroid/view/MenuItem;)Z");
			// Declared before the branch so both call styles assign the same result variable that
			// is returned below.
			bool __ret;
			// Virtual for the exact type; for a subclass the non-virtual call gets the Java
			// implementation's answer, which a base call from an override needs.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onOptionsItemSelected_Landroid_view_MenuItem_, new JValue (item));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onOptionsItemSelected_Landroid_view_MenuItem_, new JValue (item));
			// The Java boolean is returned unchanged; this wrapper adds no handling of its own.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for syncState, a call with no arguments and no result.
		/// </summary>
		static Delegate cb_syncState;
		static Delegate GetSyncStateHandler ()
		{
			if (cb_syncState == null)
				cb_syncState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SyncState);
			return cb_syncState;
		}

		/// <summary>
		/// Routes a Java call on a subclass peer to the virtual SyncState, so a managed override
		/// runs.
		/// </summary>
		static void n_SyncState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.ActionBarDrawerToggle __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SyncState ();
		}

		/// <summary>
		/// ID cache for the outward syncState call.
		/// </summary>
		static IntPtr id_syncState;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle']/method[@name='syncState' and count(parameter)=0]"
		[Register ("syncState", "()V", "GetSyncStateHandler")]
		public virtual void SyncState ()
		{
			// Descriptor "()V": no arguments, void result.
			if (id_syncState == IntPtr.Zero)
				id_syncState = JNIEnv.GetMethodID (class_ref, "syncState", "()V");
			// Exact type calls virtually; a subclass goes through ThresholdClass so base.SyncState
			// from an override reaches Java rather than recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_syncState);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_syncState);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImpl", "", "Android.Support.V4.App.ActionBarDrawerToggle/IActionBarDrawerToggleImplInvoker")]
		public interface IActionBarDrawerToggleImpl : global::Android.Runtime.IJavaObject {


			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='getThemeUpIndicator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;", "GetGetThemeUpIndicator_Landroid_app_Activity_Handler:Android.Support.V4.App.ActionBarDrawerToggle/IActionBarDrawerToggleImplInvoker, Xamarin.Android.Support.v4")]
			global::Android.Graphics.Drawables.Drawable GetThemeUpIndicator (global::Android.App.Activity p0);


			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='setActionBarDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;", "GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler:Android.Support.V4.App.ActionBarDrawerToggle/IActionBarDrawerToggleImplInvoker, Xamarin.Android.Support.v4")]
			global::Java.Lang.Object SetActionBarDescription (global::Java.Lang.Object p0, global::Android.App.Activity p1, int p2);


			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='setActionBarUpIndicator' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;", "GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler:Android.Support.V4.App.ActionBarDrawerToggle/IActionBarDrawerToggleImplInvoker, Xamarin.Android.Support.v4")]
			global::Java.Lang.Object SetActionBarUpIndicator (global::Java.Lang.Object p0, global::Android.App.Activity p1, global::Android.Graphics.Drawables.Drawable p2, int p3);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImpl", DoNotGenerateAcw=true)]
		internal class IActionBarDrawerToggleImplInvoker : global::Java.Lang.Object, IActionBarDrawerToggleImpl {

			/// <summary>
			/// The concrete Java class of the wrapped object; an interface can have many
			/// implementing classes, so unlike the static class references elsewhere this one is
			/// stored per instance.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base-call argument, so a handle of the wrong type throws
			/// before the base class stores or takes ownership of it.
			/// </summary>
			public IActionBarDrawerToggleImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame,
				// which ends long before this wrapper does.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A global reference stays valid across calls and threads until deleted, which
				// Dispose does.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is released at once, since the global one replaces it and
				// local reference slots are limited.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class; the invoker's methods always call virtually,
			/// so this value matters only to members inherited from the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Always the invoker type, which also makes GetType() equal ThresholdType for every
			/// invoker instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IActionBarDrawerToggleImplInvoker); }
			}

			/// <summary>
			/// Hides the inherited GetObject with an interface-typed version; it returns the
			/// registered managed peer for the handle or, for a Java-only object, an invoker,
			/// applying the given ownership rule.
			/// </summary>
			public static new IActionBarDrawerToggleImpl GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl> (handle, transfer);
			}

			/// <summary>
			/// Static because it runs before the instance exists; it returns the handle unchanged
			/// on success so it can sit inside the base-call argument.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The check uses the interface's class reference, so any Java class implementing
				// the interface passes; the exception message names the actual Java class of the
				// rejected object.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.ActionBarDrawerToggle.ActionBarDrawerToggleImpl"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference before the base class releases the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset below make a repeated Dispose skip the delete
				// instead of releasing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class still has to release the wrapped object's own reference, so it
				// runs last.
				base.Dispose (disposing);
			}
			/// <summary>
			/// These callback members are named in the interface's Register attributes with this
			/// invoker's type, so when a managed class implements the interface, Java calls into
			/// that class route through here.
			/// </summary>
			static Delegate cb_getThemeUpIndicator_Landroid_app_Activity_;
			static Delegate GetGetThemeUpIndicator_Landroid_app_Activity_Handler ()
			{
				if (cb_getThemeUpIndicator_Landroid_app_Activity_ == null)
					cb_getThemeUpIndicator_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetThemeUpIndicator_Landroid_app_Activity_);
				return cb_getThemeUpIndicator_Landroid_app_Activity_;
			}

			/// <summary>
			/// Looks up the managed implementer of the interface for the Java this pointer, wraps
			/// the Activity without owning it, and calls the managed implementation.
			/// </summary>
			static IntPtr n_GetThemeUpIndicator_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the returned managed Drawable into a new local reference,
				// which is what a JNI method hands back to Java; the frame reclaims it after
				// return.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetThemeUpIndicator (p0));
				return __ret;
			}

			/// <summary>
			/// Delegate for the three-argument setActionBarDescription callback: object, Activity
			/// and int, returning an object handle.
			/// </summary>
			static Delegate cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			static Delegate GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler ()
			{
				if (cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == null)
					cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I);
				return cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			}

			/// <summary>
			/// The two object arguments are wrapped without owning them; p2 is an int and passes
			/// through unchanged.
			/// </summary>
			static IntPtr n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference, as in the
				// up-indicator getter above.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarDescription (p0, p1, p2));
				return __ret;
			}

			/// <summary>
			/// Delegate for setActionBarUpIndicator, whose native signature carries three object
			/// references and one int and returns an object.
			/// </summary>
			static Delegate cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			static Delegate GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler ()
			{
				if (cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == null)
					cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I);
				return cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			}

			/// <summary>
			/// All three reference arguments are wrapped with DoNotTransfer because they belong to
			/// the JNI frame of the incoming call.
			/// </summary>
			static IntPtr n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Drawables.Drawable p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Result becomes a local reference for Java, matching the object return in the
				// method descriptor.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarUpIndicator (p0, p1, p2, p3));
				return __ret;
			}

			/// <summary>
			/// Instance fields, not static, because each ID is resolved against this instance's
			/// class_ref, which can differ from one invoker to the next.
			/// </summary>
			IntPtr id_getThemeUpIndicator_Landroid_app_Activity_;
			IntPtr id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			IntPtr id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='getThemeUpIndicator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			public Android.Graphics.Drawables.Drawable GetThemeUpIndicator (global::Android.App.Activity p0)
			{
				// Looked up on this object's concrete class the first time this invoker calls it.
				if (id_getThemeUpIndicator_Landroid_app_Activity_ == IntPtr.Zero)
					id_getThemeUpIndicator_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;");
				// Always a virtual call: an invoker has no managed override to bypass.
				// TransferLocalRef lets the returned wrapper take over and later delete the local
				// reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='setActionBarDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int']]"
			public Java.Lang.Object SetActionBarDescription (Java.Lang.Object p0, global::Android.App.Activity p1, int p2)
			{
				// Lazy ID lookup for the three-argument description call on this instance's class.
				if (id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == IntPtr.Zero)
					id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;");
				// Arguments are boxed into JValues in descriptor order: object, Activity, int; the
				// returned object reference is adopted by the wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImpl']/method[@name='setActionBarUpIndicator' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int']]"
			public Java.Lang.Object SetActionBarUpIndicator (Java.Lang.Object p0, global::Android.App.Activity p1, global::Android.Graphics.Drawables.Drawable p2, int p3)
			{
				// Lazy ID lookup for the four-argument up-indicator call on this instance's class.
				if (id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
					id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;");
				// JValue order must follow the descriptor: object, Activity, Drawable, int; the
				// result reference is adopted with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Filled by the type initializer before Validate can read it; only Validate uses it,
			/// to test the interface type of incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImpl");
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplBase']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplBase", DoNotGenerateAcw=true)]
		public class ActionBarDrawerToggleImplBase : global::Java.Lang.Object, global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl {

			/// <summary>
			/// Per-class cache slot, separate from the outer class's, so this nested Java class is
			/// looked up once under its own name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class named with the $ separator, which is how JNI spells
			/// an inner class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplBase", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from a managed subclass go to this nested class's Java
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ActionBarDrawerToggleImplBase); }
			}

			/// <summary>
			/// The only constructor wraps an existing handle, so a managed instance comes from a
			/// Java object handed back through GetObject or from a subclass passing a handle up.
			/// </summary>
			protected ActionBarDrawerToggleImplBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Static delegate caches for this class's callbacks, kept separate from the invoker's
			/// because the Register attributes below name handlers on this class.
			/// </summary>
			static Delegate cb_getThemeUpIndicator_Landroid_app_Activity_;
			static Delegate GetGetThemeUpIndicator_Landroid_app_Activity_Handler ()
			{
				if (cb_getThemeUpIndicator_Landroid_app_Activity_ == null)
					cb_getThemeUpIndicator_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetThemeUpIndicator_Landroid_app_Activity_);
				return cb_getThemeUpIndicator_Landroid_app_Activity_;
			}

			/// <summary>
			/// Called from Java on a managed subclass of this class; the virtual
			/// GetThemeUpIndicator lets the override supply the Drawable.
			/// </summary>
			static IntPtr n_GetThemeUpIndicator_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed Drawable is returned to Java as a fresh local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetThemeUpIndicator (p0));
				return __ret;
			}

			static Delegate cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			static Delegate GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler ()
			{
				if (cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == null)
					cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I);
				return cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			}

			static IntPtr n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarDescription (p0, p1, p2));
				return __ret;
			}

			static Delegate cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			static Delegate GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler ()
			{
				if (cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == null)
					cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I);
				return cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			}

			static IntPtr n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Drawables.Drawable p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarUpIndicator (p0, p1, p2, p3));
				return __ret;
			}

			/// <summary>
			/// Static ID because it is resolved against this class's fixed class_ref and holds for
			/// all its instances and Java subclasses.
			/// </summary>
			static IntPtr id_getThemeUpIndicator_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplBase']/method[@name='getThemeUpIndicator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;", "GetGetThemeUpIndicator_Landroid_app_Activity_Handler")]
			public virtual global::Android.Graphics.Drawables.Drawable GetThemeUpIndicator (global::Android.App.Activity p0)
			{
				// Descriptor takes an Activity and returns a Drawable.
				if (id_getThemeUpIndicator_Landroid_app_Activity_ == IntPtr.Zero)
					id_getThemeUpIndicator_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;");
				// Exact type calls virtually; a subclass calls this class's Java method
				// non-virtually, and either way the returned reference is adopted with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for setActionBarDescription on this class.
			/// </summary>
			static IntPtr id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplBase']/method[@name='setActionBarDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int']]"
			[Register ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;", "GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarDescription (global::Java.Lang.Object p0, global::Android.App.Activity p1, int p2)
			{
				if (id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == IntPtr.Zero)
					id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;");
				// Same dispatch split: a base call from a managed override reaches the Java
				// implementation, and the result wrapper owns the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for setActionBarUpIndicator on this class.
			/// </summary>
			static IntPtr id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplBase']/method[@name='setActionBarUpIndicator' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int']]"
			[Register ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;", "GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarUpIndicator (global::Java.Lang.Object p0, global::Android.App.Activity p1, global::Android.Graphics.Drawables.Drawable p2, int p3)
			{
				if (id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
					id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;");
				// Four arguments in descriptor order; virtual for the exact type, non-virtual
				// through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplHC']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplHC", DoNotGenerateAcw=true)]
		public class ActionBarDrawerToggleImplHC : global::Java.Lang.Object, global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl {

			/// <summary>
			/// Separate cache slot for this second nested implementation class; it has the same
			/// members as the base implementation but binds to a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up this nested class by its own JNI name, so its method IDs never mix
					// with those of the other implementations.
					return JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplHC", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ActionBarDrawerToggleImplHC); }
			}

			/// <summary>
			/// Handle-wrapping constructor only; instances arrive from Java or through a subclass.
			/// </summary>
			protected ActionBarDrawerToggleImplHC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_getThemeUpIndicator_Landroid_app_Activity_;
			static Delegate GetGetThemeUpIndicator_Landroid_app_Activity_Handler ()
			{
				if (cb_getThemeUpIndicator_Landroid_app_Activity_ == null)
					cb_getThemeUpIndicator_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetThemeUpIndicator_Landroid_app_Activity_);
				return cb_getThemeUpIndicator_Landroid_app_Activity_;
			}

			/// <summary>
			/// Callback path for a managed subclass of this class, same shape as the one in the
			/// base implementation: wrap, call the virtual method, return a local reference.
			/// </summary>
			static IntPtr n_GetThemeUpIndicator_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetThemeUpIndicator (p0));
				return __ret;
			}

			static Delegate cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			static Delegate GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler ()
			{
				if (cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == null)
					cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I);
				return cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			}

			static IntPtr n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarDescription (p0, p1, p2));
				return __ret;
			}

			static Delegate cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			static Delegate GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler ()
			{
				if (cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == null)
					cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I);
				return cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			}

			static IntPtr n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplHC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Drawables.Drawable p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarUpIndicator (p0, p1, p2, p3));
				return __ret;
			}

			/// <summary>
			/// Static ID bound to this class's class_ref, distinct from the other implementations'
			/// IDs for the same Java method name.
			/// </summary>
			static IntPtr id_getThemeUpIndicator_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplHC']/method[@name='getThemeUpIndicator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;", "GetGetThemeUpIndicator_Landroid_app_Activity_Handler")]
			public virtual global::Android.Graphics.Drawables.Drawable GetThemeUpIndicator (global::Android.App.Activity p0)
			{
				if (id_getThemeUpIndicator_Landroid_app_Activity_ == IntPtr.Zero)
					id_getThemeUpIndicator_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;");
				// Virtual for the exact type, non-virtual for a subclass; the returned Drawable
				// reference is adopted by its wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for this class's setActionBarDescription.
			/// </summary>
			static IntPtr id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplHC']/method[@name='setActionBarDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int']]"
			[Register ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;", "GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarDescription (global::Java.Lang.Object p0, global::Android.App.Activity p1, int p2)
			{
				if (id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == IntPtr.Zero)
					id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for this class's setActionBarUpIndicator.
			/// </summary>
			static IntPtr id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplHC']/method[@name='setActionBarUpIndicator' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int']]"
			[Register ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;", "GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarUpIndicator (global::Java.Lang.Object p0, global::Android.App.Activity p1, global::Android.Graphics.Drawables.Drawable p2, int p3)
			{
				if (id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
					id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplJellybeanMR2", DoNotGenerateAcw=true)]
		public class ActionBarDrawerToggleImplJellybeanMR2 : global::Java.Lang.Object, global::Android.Support.V4.App.ActionBarDrawerToggle.IActionBarDrawerToggleImpl {

			/// <summary>
			/// Cache slot for the third nested implementation class, again looked up by its own JNI
			/// name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$ActionBarDrawerToggleImplJellybeanMR2", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ActionBarDrawerToggleImplJellybeanMR2); }
			}

			/// <summary>
			/// As with the other implementations, a managed object exists only for a Java object
			/// handed over by handle.
			/// </summary>
			protected ActionBarDrawerToggleImplJellybeanMR2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_getThemeUpIndicator_Landroid_app_Activity_;
			static Delegate GetGetThemeUpIndicator_Landroid_app_Activity_Handler ()
			{
				if (cb_getThemeUpIndicator_Landroid_app_Activity_ == null)
					cb_getThemeUpIndicator_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetThemeUpIndicator_Landroid_app_Activity_);
				return cb_getThemeUpIndicator_Landroid_app_Activity_;
			}

			/// <summary>
			/// Callback path for a managed subclass of this class: wraps the Activity without
			/// owning it and returns the override's Drawable as a local reference.
			/// </summary>
			static IntPtr n_GetThemeUpIndicator_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2 __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetThemeUpIndicator (p0));
				return __ret;
			}

			static Delegate cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			static Delegate GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler ()
			{
				if (cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == null)
					cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I);
				return cb_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			}

			static IntPtr n_SetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2 __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarDescription (p0, p1, p2));
				return __ret;
			}

			static Delegate cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			static Delegate GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler ()
			{
				if (cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == null)
					cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I);
				return cb_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			}

			static IntPtr n_SetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2 __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Drawables.Drawable p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActionBarUpIndicator (p0, p1, p2, p3));
				return __ret;
			}

			/// <summary>
			/// Static ID resolved against this class only.
			/// </summary>
			static IntPtr id_getThemeUpIndicator_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2']/method[@name='getThemeUpIndicator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;", "GetGetThemeUpIndicator_Landroid_app_Activity_Handler")]
			public virtual global::Android.Graphics.Drawables.Drawable GetThemeUpIndicator (global::Android.App.Activity p0)
			{
				if (id_getThemeUpIndicator_Landroid_app_Activity_ == IntPtr.Zero)
					id_getThemeUpIndicator_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getThemeUpIndicator", "(Landroid/app/Activity;)Landroid/graphics/drawable/Drawable;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getThemeUpIndicator_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for this class's setActionBarDescription; the call below follows the same
			/// dispatch rule as the other two implementations.
			/// </summary>
			static IntPtr id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2']/method[@name='setActionBarDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int']]"
			[Register ("setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;", "GetSetActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarDescription (global::Java.Lang.Object p0, global::Android.App.Activity p1, int p2)
			{
				if (id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I == IntPtr.Zero)
					id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "setActionBarDescription", "(Ljava/lang/Object;Landroid/app/Activity;I)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarDescription_Ljava_lang_Object_Landroid_app_Activity_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID cache for this class's setActionBarUpIndicator, called with the same
			/// four-argument descriptor.
			/// </summary>
			static IntPtr id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.ActionBarDrawerToggleImplJellybeanMR2']/method[@name='setActionBarUpIndicator' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int']]"
			[Register ("setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;", "GetSetActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_IHandler")]
			public virtual global::Java.Lang.Object SetActionBarUpIndicator (global::Java.Lang.Object p0, global::Android.App.Activity p1, global::Android.Graphics.Drawables.Drawable p2, int p3)
			{
				if (id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
					id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "setActionBarUpIndicator", "(Ljava/lang/Object;Landroid/app/Activity;Landroid/graphics/drawable/Drawable;I)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setActionBarUpIndicator_Ljava_lang_Object_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.DelegateProvider']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$DelegateProvider", "", "Android.Support.V4.App.ActionBarDrawerToggle/IDelegateProviderInvoker")]
		public interface IDelegateProvider : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.DelegateProvider']/method[@name='getDrawerToggleDelegate' and count(parameter)=0]"
			global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate DrawerToggleDelegate {
				// The handler string names a member of the invoker type plus this assembly, so a
				// managed implementer of the interface is reached through the invoker's callback.
				[global::Android.Runtime.Register ("getDrawerToggleDelegate", "()Landroid/support/v4/app/ActionBarDrawerToggle$Delegate;", "GetGetDrawerToggleDelegateHandler:Android.Support.V4.App.ActionBarDrawerToggle/IDelegateProviderInvoker, Xamarin.Android.Support.v4")] get;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.DelegateProvider']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$DelegateProvider", DoNotGenerateAcw=true)]
		internal class IDelegateProviderInvoker : global::Java.Lang.Object, IDelegateProvider {

			/// <summary>
			/// Runtime class of the wrapped provider, kept as a global reference for this invoker's
			/// lifetime.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a wrong-typed object
			/// throws InvalidCastException first.
			/// </summary>
			public IDelegateProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateProviderInvoker); }
			}

			/// <summary>
			/// Returns the existing peer for the handle or an invoker wrapper, typed as the
			/// provider interface.
			/// </summary>
			public static new IDelegateProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Support.V4.App.ActionBarDrawerToggle.IDelegateProvider> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the provider interface's class; any implementing Java
			/// class passes.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.ActionBarDrawerToggle.DelegateProvider"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once, zeroes it so a repeat call skips the
			/// delete, then lets the base release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Delegate cache for the provider's only callback, created on first request.
			/// </summary>
			static Delegate cb_getDrawerToggleDelegate;
			static Delegate GetGetDrawerToggleDelegateHandler ()
			{
				if (cb_getDrawerToggleDelegate == null)
					cb_getDrawerToggleDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawerToggleDelegate);
				return cb_getDrawerToggleDelegate;
			}

			/// <summary>
			/// Java asking a managed provider for its delegate lands here; the interface property
			/// supplies it.
			/// </summary>
			static IntPtr n_GetDrawerToggleDelegate (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegateProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed delegate object goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.DrawerToggleDelegate);
			}

			/// <summary>
			/// Instance field because it is resolved against this invoker's own class_ref.
			/// </summary>
			IntPtr id_getDrawerToggleDelegate;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.DelegateProvider']/method[@name='getDrawerToggleDelegate' and count(parameter)=0]"
			public ActionBarDrawerToggle.IDelegate DrawerToggleDelegate {
				get {
					// Descriptor "()Landroid/support/v4/app/ActionBarDrawerToggle$Delegate;": no
					// arguments, returns the nested Delegate type.
					if (id_getDrawerToggleDelegate == IntPtr.Zero)
						id_getDrawerToggleDelegate = JNIEnv.GetMethodID (class_ref, "getDrawerToggleDelegate", "()Landroid/support/v4/app/ActionBarDrawerToggle$Delegate;");
					// Plain virtual call; the result is wrapped as IDelegate, which yields the
					// registered peer or an invoker, and the wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<Android.Support.V4.App.ActionBarDrawerToggle.IDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getDrawerToggleDelegate), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Interface class reference, filled by the type initializer and read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$DelegateProvider");
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$Delegate", "", "Android.Support.V4.App.ActionBarDrawerToggle/IDelegateInvoker")]
		public interface IDelegate : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Read-only property mapped from the Java getThemeUpIndicator with no arguments,
			/// unlike the Activity-taking method of the implementation classes.
			/// </summary>
			Android.Graphics.Drawables.Drawable ThemeUpIndicator {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='getThemeUpIndicator' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getThemeUpIndicator", "()Landroid/graphics/drawable/Drawable;", "GetGetThemeUpIndicatorHandler:Android.Support.V4.App.ActionBarDrawerToggle/IDelegateInvoker, Xamarin.Android.Support.v4")] get;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='setActionBarDescription' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setActionBarDescription", "(I)V", "GetSetActionBarDescription_IHandler:Android.Support.V4.App.ActionBarDrawerToggle/IDelegateInvoker, Xamarin.Android.Support.v4")]
			void SetActionBarDescription (int contentDescRes);

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='setActionBarUpIndicator' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("setActionBarUpIndicator", "(Landroid/graphics/drawable/Drawable;I)V", "GetSetActionBarUpIndicator_Landroid_graphics_drawable_Drawable_IHandler:Android.Support.V4.App.ActionBarDrawerToggle/IDelegateInvoker, Xamarin.Android.Support.v4")]
			void SetActionBarUpIndicator (global::Android.Graphics.Drawables.Drawable upDrawable, int contentDescRes);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$Delegate", DoNotGenerateAcw=true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, IDelegate {

			/// <summary>
			/// Concrete class of the wrapped delegate object, promoted to a global reference in the
			/// constructor.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Same construction order as the other invokers: validate the handle, then take a
			/// global reference to its class and drop the local one.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateInvoker); }
			}

			/// <summary>
			/// Returns the managed peer or an invoker for a delegate handle under the given
			/// ownership rule.
			/// </summary>
			public static new IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Android.Support.V4.App.ActionBarDrawerToggle.IDelegate> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.ActionBarDrawerToggle.Delegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once, then disposes the wrapped object
			/// through the base class.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_getThemeUpIndicator;
			static Delegate GetGetThemeUpIndicatorHandler ()
			{
				if (cb_getThemeUpIndicator == null)
					cb_getThemeUpIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThemeUpIndicator);
				return cb_getThemeUpIndicator;
			}

			/// <summary>
			/// Java calling getThemeUpIndicator on a managed implementer arrives here; the property
			/// value goes back as a local reference.
			/// </summary>
			static IntPtr n_GetThemeUpIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converting to a local reference is what lets the managed Drawable be the JNI
				// return value.
				return JNIEnv.ToLocalJniHandle (__this.ThemeUpIndicator);
			}

			static Delegate cb_setActionBarDescription_I;
			static Delegate GetSetActionBarDescription_IHandler ()
			{
				if (cb_setActionBarDescription_I == null)
					cb_setActionBarDescription_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActionBarDescription_I);
				return cb_setActionBarDescription_I;
			}

			/// <summary>
			/// The resource id arrives as a plain int and is forwarded unchanged to the managed
			/// implementation.
			/// </summary>
			static void n_SetActionBarDescription_I (IntPtr jnienv, IntPtr native__this, int contentDescRes)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetActionBarDescription (contentDescRes);
			}

			static Delegate cb_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I;
			static Delegate GetSetActionBarUpIndicator_Landroid_graphics_drawable_Drawable_IHandler ()
			{
				if (cb_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I == null)
					cb_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I);
				return cb_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I;
			}

			/// <summary>
			/// The drawable reference belongs to the calling frame, so it is wrapped without
			/// ownership before the managed method sees it.
			/// </summary>
			static void n_SetActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_upDrawable, int contentDescRes)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject returns the existing Drawable peer if one is registered, otherwise a
				// non-owning wrapper.
				global::Android.Graphics.Drawables.Drawable upDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_upDrawable, JniHandleOwnership.DoNotTransfer);
				__this.SetActionBarUpIndicator (upDrawable, contentDescRes);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='getThemeUpIndicator' and count(parameter)=0]"
			public Android.Graphics.Drawables.Drawable ThemeUpIndicator {
				// The method ID is resolved the first time this invoker's getter is read, against
				// this object's own class.
				get {
					if (id_getThemeUpIndicator == IntPtr.Zero)
						id_getThemeUpIndicator = JNIEnv.GetMethodID (class_ref, "getThemeUpIndicator", "()Landroid/graphics/drawable/Drawable;");
					// The returned Drawable reference is adopted by its wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getThemeUpIndicator), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Instance fields because each ID belongs to this invoker's class_ref; declaring them
			/// after the property that uses them does not change their meaning.
			/// </summary>
			IntPtr id_getThemeUpIndicator;
			IntPtr id_setActionBarDescription_I;
			IntPtr id_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='setActionBarDescription' and count(parameter)=1 and parameter[1][@type='int']]"
			public void SetActionBarDescription (int contentDescRes)
			{
				// Descriptor "(I)V": one int, no result.
				if (id_setActionBarDescription_I == IntPtr.Zero)
					id_setActionBarDescription_I = JNIEnv.GetMethodID (class_ref, "setActionBarDescription", "(I)V");
				// Virtual call only; an invoker has no managed override to avoid, so it never uses
				// ThresholdClass.
				JNIEnv.CallVoidMethod  (Handle, id_setActionBarDescription_I, new JValue (contentDescRes));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.Delegate']/method[@name='setActionBarUpIndicator' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='int']]"
			public void SetActionBarUpIndicator (global::Android.Graphics.Drawables.Drawable upDrawable, int contentDescRes)
			{
				// Descriptor takes a Drawable and an int and returns void.
				if (id_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
					id_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "setActionBarUpIndicator", "(Landroid/graphics/drawable/Drawable;I)V");
				// JValues follow the descriptor order: the drawable reference first, then the int.
				JNIEnv.CallVoidMethod  (Handle, id_setActionBarUpIndicator_Landroid_graphics_drawable_Drawable_I, new JValue (upDrawable), new JValue (contentDescRes));
			}

			/// <summary>
			/// Class reference for the Delegate interface, filled by the type initializer for
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$Delegate");
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.SlideDrawable']"
		[global::Android.Runtime.Register ("android/support/v4/app/ActionBarDrawerToggle$SlideDrawable", DoNotGenerateAcw=true)]
		public class SlideDrawable : global::Android.Graphics.Drawables.InsetDrawable, global::Android.Graphics.Drawables.Drawable.ICallback {

			/// <summary>
			/// Cache slot for the nested drawable class, which extends InsetDrawable and implements
			/// Drawable.ICallback.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/ActionBarDrawerToggle$SlideDrawable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from a managed subclass target this nested class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SlideDrawable); }
			}

			/// <summary>
			/// Only the handle constructor exists, so managed instances wrap drawables created
			/// elsewhere or come from a subclass.
			/// </summary>
			protected SlideDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate caches for the position getter and setter; unlike the other classes the
			/// handler getters below are private, which the runtime's lookup by name still finds.
			/// </summary>
			static Delegate cb_getPosition;
			static Delegate cb_setPosition_F;
			/// <summary>
			/// Separate IDs because getPosition and setPosition are distinct Java methods with
			/// descriptors "()F" and "(F)V".
			/// </summary>
			static IntPtr id_getPosition;
			static IntPtr id_setPosition_F;
			/// <summary>
			/// Virtual float property over the Java get/set pair, so a subclass override is what
			/// Java reaches through the callbacks.
			/// </summary>
			public virtual float Position {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.SlideDrawable']/method[@name='getPosition' and count(parameter)=0]"
				[Register ("getPosition", "()F", "GetGetPositionHandler")]
				get {
					// Lazy lookup of the getter ID against this nested class.
					if (id_getPosition == IntPtr.Zero)
						id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()F");
					// Exact type reads the value with a virtual call; a subclass reads this
					// class's Java value non-virtually so a base call from an override does not
					// recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getPosition);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, id_getPosition);
				}
				// The setter carries its own Register entry so Java can reach a managed setter
				// override on its own.
				[Register ("setPosition", "(F)V", "GetSetPosition_FHandler")]
				set {
					if (id_setPosition_F == IntPtr.Zero)
						id_setPosition_F = JNIEnv.GetMethodID (class_ref, "setPosition", "(F)V");
					// Same dispatch split as the getter; the float goes through JValue unchanged.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPosition_F, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPosition_F, new JValue (value));
				}
			}

			/// <summary>
			/// Named in the getter's Register attribute; builds the float-returning delegate once.
			/// </summary>
			private static Delegate GetGetPositionHandler ()
			{
				if (cb_getPosition == null)
					cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPosition);
				return cb_getPosition;
			}

			/// <summary>
			/// Returns the managed property value to Java, so a getter override supplies the
			/// position Java reads.
			/// </summary>
			private static float n_GetPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads through the virtual property, which for the exact type would call back
				// into Java; only subclass peers reach this path.
				return __this.Position;
			}

			private static Delegate GetSetPosition_FHandler ()
			{
				if (cb_setPosition_F == null)
					cb_setPosition_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPosition_F);
				return cb_setPosition_F;
			}

			/// <summary>
			/// The float from Java goes through the virtual setter, so a managed override sees
			/// every position change Java makes.
			/// </summary>
			private static void n_SetPosition_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Assigning the property, rather than a field, keeps Java-originated writes on the
				// same path as managed writes.
				__this.Position = p0;
			}

			/// <summary>
			/// Delegate and ID caches for setOffset, resolved on first use like the others.
			/// </summary>
			static Delegate cb_setOffset_F;
			static IntPtr id_setOffset_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ActionBarDrawerToggle.SlideDrawable']/method[@name='setOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setOffset", "(F)V", "GetSetOffset_FHandler")]
			public virtual void SetOffset (float p0)
			{
				// Descriptor "(F)V": one float, void result.
				if (id_setOffset_F == IntPtr.Zero)
					id_setOffset_F = JNIEnv.GetMethodID (class_ref, "setOffset", "(F)V");
				// Virtual for the exact type; non-virtual through ThresholdClass for a subclass so
				// base.SetOffset from an override reaches Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOffset_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setOffset_F, new JValue (p0));
			}

			/// <summary>
			/// Private handler named in SetOffset's Register attribute; creates the delegate only
			/// once.
			/// </summary>
			private static Delegate GetSetOffset_FHandler ()
			{
				if (cb_setOffset_F == null)
					cb_setOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetOffset_F);
				return cb_setOffset_F;
			}

			/// <summary>
			/// Java calling setOffset on a managed subclass lands here and is forwarded to the
			/// virtual method.
			/// </summary>
			private static void n_SetOffset_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ActionBarDrawerToggle.SlideDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The offset passes through unchanged; any clamping or use of the value happens in
				// the override or the Java implementation.
				__this.SetOffset (p0);
			}

		}
	}
}
