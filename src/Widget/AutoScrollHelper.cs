/*
 * Lets managed code drive a Java auto-scroll helper and its two nested Java classes through JNI,
 * and lets Java call back into managed overrides. For each Java method there is a cached method
 * ID, a managed member that calls into Java, and a static n_ callback with a lazily built delegate
 * that Java reaches when a managed subclass overrides the member. Every outgoing call compares the
 * runtime type with the bound type: on a match it calls virtually, and otherwise it calls
 * nonvirtually on the bound Java class. The outer class is abstract, so a subclass must supply the
 * two scroll-capability checks and the scroll step, which Java reaches through the same callback
 * path.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']"
	[global::Android.Runtime.Register ("android/support/v4/widget/AutoScrollHelper", DoNotGenerateAcw=true)]
	public abstract class AutoScrollHelper : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
		/// <summary>
		/// Cached reference to the Java class, filled in the first time class_ref is read. It hides
		/// the base member of the same name, so each wrapped class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass does the lookup only while java_class_handle is still zero and stores the
		/// result through the ref argument. Later reads return the cached handle with no further
		/// JNI lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/widget/AutoScrollHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose method bodies run when a managed subclass calls into Java.
		/// The nonvirtual calls below target this class, so they reach the Java implementation and
		/// not a Java-side override that would forward straight back into managed code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper member compares this with GetType(). Equality means the object is exactly
		/// this wrapper type, so an ordinary virtual Java call is correct. Any other result means a
		/// managed subclass, and that case takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutoScrollHelper); }
		}
		/// <summary>
		/// Used when the Java object already exists, for example when GetObject meets a Java
		/// reference that has no managed peer yet. The transfer argument says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected AutoScrollHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java constructor that takes a View. It is looked up once and then
		/// reused, because a method ID stays valid as long as its class is loaded.
		/// </summary>
		static IntPtr id_ctor_Landroid_view_View_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/constructor[@name='AutoScrollHelper' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public AutoScrollHelper (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this instance is already bound to a Java object, for example
			// when Java created the object and activated the managed side. Creating a second Java
			// object here would orphan the first, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's Java
			// counterpart. Creation therefore goes by managed type and signature string rather
			// than by this class's cached constructor ID.
			if (GetType () != typeof (AutoScrollHelper)) {
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// StartCreateInstance. The handle is stored on this wrapper before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the View constructor on the object that is already bound, passing p0 again
				// because the Java constructor takes it. The return that follows keeps the path
				// below from creating a second object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", new JValue (p0));
				return;
			}

			// The constructor ID is fetched on first need, and the object is then built from
			// class_ref in the same two steps as the subclass branch: bind the handle first, then
			// finish construction.
			if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, new JValue (p0));
		}

		/// <summary>
		/// Delegate that Java invokes for isEnabled on a managed subclass. Holding it in a static
		/// field means it is created once and stays referenced for as long as native code may call
		/// it.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsEnabled's getter names this method, and the runtime calls it
		/// when it registers native methods for a managed subclass. JNINativeWrapper.CreateDelegate
		/// wraps n_IsEnabled in a delegate suitable for native callers.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Entry point from Java. It looks up or creates the managed peer of native__this with
		/// DoNotTransfer, because that reference belongs to the calling JNI frame. It then reads
		/// the virtual IsEnabled, so a subclass override supplies the answer.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isEnabled, resolved on the first read of IsEnabled.
		/// </summary>
		static IntPtr id_isEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsEnabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// If this object is exactly AutoScrollHelper, a virtual call lets Java dispatch
				// normally. Otherwise the nonvirtual call runs the Java base body, so a subclass
				// override that reads base.IsEnabled does not loop back through n_IsEnabled
				// without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isEnabled);
			}
		}

		/// <summary>
		/// Cached callback delegate for isExclusive. It follows the same once-only creation and
		/// static lifetime as cb_isEnabled.
		/// </summary>
		static Delegate cb_isExclusive;
#pragma warning disable 0169
		static Delegate GetIsExclusiveHandler ()
		{
			if (cb_isExclusive == null)
				cb_isExclusive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExclusive);
			return cb_isExclusive;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsExclusive. It resolves the peer
		/// without taking ownership of native__this and returns the managed property's value as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsExclusive (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExclusive;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isExclusive, looked up on the first read of IsExclusive and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_isExclusive;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='isExclusive' and count(parameter)=0]"
		public virtual unsafe bool IsExclusive {
			[Register ("isExclusive", "()Z", "GetIsExclusiveHandler")]
			get {
				if (id_isExclusive == IntPtr.Zero)
					id_isExclusive = JNIEnv.GetMethodID (class_ref, "isExclusive", "()Z");
				// Uses the same dispatch choice as IsEnabled: a virtual call for the exact type,
				// and a nonvirtual call on ThresholdClass for a subclass, so a base read from an
				// override reaches Java's own body.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isExclusive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isExclusive);
			}
		}

		/// <summary>
		/// Callback for the abstract CanTargetScrollHorizontally. This member has no
		/// managed-to-Java body, so this delegate is the only way Java reaches a subclass's answer.
		/// </summary>
		static Delegate cb_canTargetScrollHorizontally_I;
#pragma warning disable 0169
		static Delegate GetCanTargetScrollHorizontally_IHandler ()
		{
			if (cb_canTargetScrollHorizontally_I == null)
				cb_canTargetScrollHorizontally_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanTargetScrollHorizontally_I);
			return cb_canTargetScrollHorizontally_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is passed through unchanged. Only native__this needs
		/// converting to its managed peer.
		/// </summary>
		static bool n_CanTargetScrollHorizontally_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanTargetScrollHorizontally (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass must implement it. Java's calls reach that
		/// implementation through the handler named in the attribute, and no Java body is ever
		/// called from here.
		/// </summary>
		[Register ("canTargetScrollHorizontally", "(I)Z", "GetCanTargetScrollHorizontally_IHandler")]
		public abstract bool CanTargetScrollHorizontally (int p0);

		/// <summary>
		/// Callback delegate for the abstract vertical check. Like the horizontal one, it is built
		/// once and kept in a static field.
		/// </summary>
		static Delegate cb_canTargetScrollVertically_I;
#pragma warning disable 0169
		static Delegate GetCanTargetScrollVertically_IHandler ()
		{
			if (cb_canTargetScrollVertically_I == null)
				cb_canTargetScrollVertically_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanTargetScrollVertically_I);
			return cb_canTargetScrollVertically_I;
		}

		/// <summary>
		/// Looks up the peer without taking ownership and forwards the int argument unchanged to
		/// the subclass's CanTargetScrollVertically.
		/// </summary>
		static bool n_CanTargetScrollVertically_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanTargetScrollVertically (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass must implement this. Its result goes back to Java as the return value of
		/// n_CanTargetScrollVertically_I.
		/// </summary>
		[Register ("canTargetScrollVertically", "(I)Z", "GetCanTargetScrollVertically_IHandler")]
		public abstract bool CanTargetScrollVertically (int p0);

		/// <summary>
		/// onTouch needs both a callback delegate and a method ID, because OnTouch calls into Java
		/// and can also be overridden and called back from Java.
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Converts all three JNI references to managed objects with DoNotTransfer, because Java
		/// still owns them for the length of the call. The View and MotionEvent wrappers are then
		/// handed to the virtual OnTouch.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouch (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			// The onTouch method ID is looked up the first time an event passes through this
			// wrapper's OnTouch.
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
			try {

				// Each argument is wrapped in a JValue so that the JNI call receives the Java
				// references behind p0 and p1. A subclass again takes the nonvirtual route, so the
				// Java body handles the event.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// scrollTargetBy returns void, so its delegate is an Action rather than a Func.
		/// </summary>
		static Delegate cb_scrollTargetBy_II;
#pragma warning disable 0169
		static Delegate GetScrollTargetBy_IIHandler ()
		{
			if (cb_scrollTargetBy_II == null)
				cb_scrollTargetBy_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScrollTargetBy_II);
			return cb_scrollTargetBy_II;
		}

		/// <summary>
		/// Forwards the two int offsets, p0 then p1, unchanged to the subclass's ScrollTargetBy.
		/// </summary>
		static void n_ScrollTargetBy_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollTargetBy (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so Java reaches the subclass's implementation through the handler named here.
		/// There is no managed path that calls a Java body for this method.
		/// </summary>
		[Register ("scrollTargetBy", "(II)V", "GetScrollTargetBy_IIHandler")]
		public abstract void ScrollTargetBy (int p0, int p1);

		/// <summary>
		/// Callback and method ID for setActivationDelay. The Java method returns an
		/// AutoScrollHelper, so the callback delegate returns an IntPtr reference.
		/// </summary>
		static Delegate cb_setActivationDelay_I;
		static IntPtr id_setActivationDelay_I;
#pragma warning disable 0169
		static Delegate GetSetActivationDelay_IHandler ()
		{
			if (cb_setActivationDelay_I == null)
				cb_setActivationDelay_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetActivationDelay_I);
			return cb_setActivationDelay_I;
		}

		/// <summary>
		/// The managed setter returns a wrapper. ToLocalJniHandle turns that wrapper into a local
		/// reference, which Java receives as this native method's return value.
		/// </summary>
		static IntPtr n_SetActivationDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetActivationDelay (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setActivationDelay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setActivationDelay", "(I)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetActivationDelay_IHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetActivationDelay (int p0)
		{
			// The lookup uses the full signature, including the AutoScrollHelper return type. It
			// must match the Java declaration exactly, or GetMethodID will not find the method.
			if (id_setActivationDelay_I == IntPtr.Zero)
				id_setActivationDelay_I = JNIEnv.GetMethodID (class_ref, "setActivationDelay", "(I)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// CallObjectMethod returns a local reference, and GetObject with TransferLocalRef
				// takes it over. If Java returns this same object, GetObject finds the existing
				// peer, so the caller gets back the wrapper it called on and can chain the next
				// setter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setActivationDelay_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setActivationDelay_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and method ID for setEdgeType. The int argument lines up by name with the
		/// EdgeType constants declared further down in this class.
		/// </summary>
		static Delegate cb_setEdgeType_I;
		static IntPtr id_setEdgeType_I;
#pragma warning disable 0169
		static Delegate GetSetEdgeType_IHandler ()
		{
			if (cb_setEdgeType_I == null)
				cb_setEdgeType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEdgeType_I);
			return cb_setEdgeType_I;
		}

		/// <summary>
		/// Java-side entry for an overridden SetEdgeType. It converts the managed return value back
		/// into a local JNI reference, as the other chaining setters do.
		/// </summary>
		static IntPtr n_SetEdgeType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEdgeType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setEdgeType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEdgeType", "(I)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetEdgeType_IHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetEdgeType (int p0)
		{
			if (id_setEdgeType_I == IntPtr.Zero)
				id_setEdgeType_I = JNIEnv.GetMethodID (class_ref, "setEdgeType", "(I)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// Returns a wrapper for the object Java hands back, taking ownership of that local
				// reference. A subclass goes through ThresholdClass, as in every other member.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setEdgeType_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setEdgeType_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The bool argument travels as a JNI boolean in both directions: Java passes it into
		/// n_SetEnabled_Z, and the outgoing call wraps p0 in a JValue.
		/// </summary>
		static Delegate cb_setEnabled_Z;
		static IntPtr id_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static IntPtr n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEnabled (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetEnabled_ZHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetEnabled (bool p0)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// After the call, IsEnabled reads the state back from Java. No copy of the flag is
				// kept on the managed side.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setEnabled_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setEnabled_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setExclusive, which has the same bool-in, helper-out shape as
		/// setEnabled.
		/// </summary>
		static Delegate cb_setExclusive_Z;
		static IntPtr id_setExclusive_Z;
#pragma warning disable 0169
		static Delegate GetSetExclusive_ZHandler ()
		{
			if (cb_setExclusive_Z == null)
				cb_setExclusive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetExclusive_Z);
			return cb_setExclusive_Z;
		}

		static IntPtr n_SetExclusive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExclusive (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setExclusive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExclusive", "(Z)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetExclusive_ZHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetExclusive (bool p0)
		{
			if (id_setExclusive_Z == IntPtr.Zero)
				id_setExclusive_Z = JNIEnv.GetMethodID (class_ref, "setExclusive", "(Z)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// IsExclusive reads this setting back through its own Java call. The wrapper
				// stores no copy of the flag.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setExclusive_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setExclusive_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setMaximumEdges. The two float arguments must stay in the order p0
		/// then p1 in both directions to match the (FF) signature.
		/// </summary>
		static Delegate cb_setMaximumEdges_FF;
		static IntPtr id_setMaximumEdges_FF;
#pragma warning disable 0169
		static Delegate GetSetMaximumEdges_FFHandler ()
		{
			if (cb_setMaximumEdges_FF == null)
				cb_setMaximumEdges_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_SetMaximumEdges_FF);
			return cb_setMaximumEdges_FF;
		}

		static IntPtr n_SetMaximumEdges_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaximumEdges (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setMaximumEdges' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setMaximumEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetMaximumEdges_FFHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetMaximumEdges (float p0, float p1)
		{
			if (id_setMaximumEdges_FF == IntPtr.Zero)
				id_setMaximumEdges_FF = JNIEnv.GetMethodID (class_ref, "setMaximumEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// The JValues are built in argument order. Swapping them would silently exchange
				// the two values on the Java side, because both have the same type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setMaximumEdges_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setMaximumEdges_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setMaximumVelocity. It has the same two-float shape, and the same
		/// ordering rule, as setMaximumEdges.
		/// </summary>
		static Delegate cb_setMaximumVelocity_FF;
		static IntPtr id_setMaximumVelocity_FF;
#pragma warning disable 0169
		static Delegate GetSetMaximumVelocity_FFHandler ()
		{
			if (cb_setMaximumVelocity_FF == null)
				cb_setMaximumVelocity_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_SetMaximumVelocity_FF);
			return cb_setMaximumVelocity_FF;
		}

		/// <summary>
		/// Forwards both floats to a managed override and returns its result as a local reference
		/// for Java.
		/// </summary>
		static IntPtr n_SetMaximumVelocity_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaximumVelocity (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setMaximumVelocity' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setMaximumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetMaximumVelocity_FFHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetMaximumVelocity (float p0, float p1)
		{
			if (id_setMaximumVelocity_FF == IntPtr.Zero)
				id_setMaximumVelocity_FF = JNIEnv.GetMethodID (class_ref, "setMaximumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setMaximumVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setMaximumVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setMinimumVelocity. The separate static fields keep its method ID
		/// apart from the maximum-velocity one, even though the signatures are the same.
		/// </summary>
		static Delegate cb_setMinimumVelocity_FF;
		static IntPtr id_setMinimumVelocity_FF;
#pragma warning disable 0169
		static Delegate GetSetMinimumVelocity_FFHandler ()
		{
			if (cb_setMinimumVelocity_FF == null)
				cb_setMinimumVelocity_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_SetMinimumVelocity_FF);
			return cb_setMinimumVelocity_FF;
		}

		static IntPtr n_SetMinimumVelocity_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinimumVelocity (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setMinimumVelocity' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setMinimumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetMinimumVelocity_FFHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetMinimumVelocity (float p0, float p1)
		{
			if (id_setMinimumVelocity_FF == IntPtr.Zero)
				id_setMinimumVelocity_FF = JNIEnv.GetMethodID (class_ref, "setMinimumVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// Dispatch and return handling match the other setters: a TransferLocalRef wrap of
				// the object that Java returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setMinimumVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setMinimumVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The outer setRampDownDuration returns the helper, while ClampedScroller's method of the
		/// same name returns void. Each class therefore keeps its own cb and id fields, because the
		/// two signatures differ.
		/// </summary>
		static Delegate cb_setRampDownDuration_I;
		static IntPtr id_setRampDownDuration_I;
#pragma warning disable 0169
		static Delegate GetSetRampDownDuration_IHandler ()
		{
			if (cb_setRampDownDuration_I == null)
				cb_setRampDownDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRampDownDuration_I);
			return cb_setRampDownDuration_I;
		}

		static IntPtr n_SetRampDownDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRampDownDuration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setRampDownDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRampDownDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetRampDownDuration_IHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetRampDownDuration (int p0)
		{
			if (id_setRampDownDuration_I == IntPtr.Zero)
				id_setRampDownDuration_I = JNIEnv.GetMethodID (class_ref, "setRampDownDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// Passes the int duration unchanged and wraps the returned Java object for
				// chaining.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setRampDownDuration_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setRampDownDuration_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setRampUpDuration on the outer helper. Do not confuse them with
		/// ClampedScroller's fields of the same name, which belong to a void method.
		/// </summary>
		static Delegate cb_setRampUpDuration_I;
		static IntPtr id_setRampUpDuration_I;
#pragma warning disable 0169
		static Delegate GetSetRampUpDuration_IHandler ()
		{
			if (cb_setRampUpDuration_I == null)
				cb_setRampUpDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRampUpDuration_I);
			return cb_setRampUpDuration_I;
		}

		static IntPtr n_SetRampUpDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRampUpDuration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setRampUpDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRampUpDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetRampUpDuration_IHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetRampUpDuration (int p0)
		{
			if (id_setRampUpDuration_I == IntPtr.Zero)
				id_setRampUpDuration_I = JNIEnv.GetMethodID (class_ref, "setRampUpDuration", "(I)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// Follows the same pattern as SetRampDownDuration: a virtual or nonvirtual call,
				// then a wrapper around the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setRampUpDuration_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setRampUpDuration_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setRelativeEdges, another two-float setter that returns the helper.
		/// </summary>
		static Delegate cb_setRelativeEdges_FF;
		static IntPtr id_setRelativeEdges_FF;
#pragma warning disable 0169
		static Delegate GetSetRelativeEdges_FFHandler ()
		{
			if (cb_setRelativeEdges_FF == null)
				cb_setRelativeEdges_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_SetRelativeEdges_FF);
			return cb_setRelativeEdges_FF;
		}

		static IntPtr n_SetRelativeEdges_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRelativeEdges (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setRelativeEdges' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setRelativeEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetRelativeEdges_FFHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetRelativeEdges (float p0, float p1)
		{
			if (id_setRelativeEdges_FF == IntPtr.Zero)
				id_setRelativeEdges_FF = JNIEnv.GetMethodID (class_ref, "setRelativeEdges", "(FF)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// The floats go out in the order p0 then p1. The result is wrapped with
				// TransferLocalRef, so the returned local reference is released by its new
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setRelativeEdges_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setRelativeEdges_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID for setRelativeVelocity. This is the last chaining setter on the outer
		/// class, and it has the same shape as setRelativeEdges.
		/// </summary>
		static Delegate cb_setRelativeVelocity_FF;
		static IntPtr id_setRelativeVelocity_FF;
#pragma warning disable 0169
		static Delegate GetSetRelativeVelocity_FFHandler ()
		{
			if (cb_setRelativeVelocity_FF == null)
				cb_setRelativeVelocity_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_SetRelativeVelocity_FF);
			return cb_setRelativeVelocity_FF;
		}

		static IntPtr n_SetRelativeVelocity_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Android.Support.V4.Widget.AutoScrollHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRelativeVelocity (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/method[@name='setRelativeVelocity' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setRelativeVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;", "GetSetRelativeVelocity_FFHandler")]
		public virtual unsafe global::Android.Support.V4.Widget.AutoScrollHelper SetRelativeVelocity (float p0, float p1)
		{
			if (id_setRelativeVelocity_FF == IntPtr.Zero)
				id_setRelativeVelocity_FF = JNIEnv.GetMethodID (class_ref, "setRelativeVelocity", "(FF)Landroid/support/v4/widget/AutoScrollHelper;");
			try {

				// Dispatch and ownership rules are identical to the other float setters above.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallObjectMethod (Handle, id_setRelativeVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setRelativeVelocity_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='EDGE_TYPE_INSIDE']"
		[Register ("EDGE_TYPE_INSIDE")]
		public const int EdgeTypeInside = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='EDGE_TYPE_INSIDE_EXTEND']"
		[Register ("EDGE_TYPE_INSIDE_EXTEND")]
		public const int EdgeTypeInsideExtend = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='EDGE_TYPE_OUTSIDE']"
		[Register ("EDGE_TYPE_OUTSIDE")]
		public const int EdgeTypeOutside = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='NO_MAX']"
		[Register ("NO_MAX")]
		public const float NoMax = float.MaxValue;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='NO_MIN']"
		[Register ("NO_MIN")]
		public const float NoMin = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper']/field[@name='RELATIVE_UNSPECIFIED']"
		[Register ("RELATIVE_UNSPECIFIED")]
		public const float RelativeUnspecified = 0;
		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']"
		[global::Android.Runtime.Register ("android/support/v4/widget/AutoScrollHelper$ClampedScroller", DoNotGenerateAcw=true)]
		public class ClampedScroller : global::Java.Lang.Object {
			/// <summary>
			/// Separate class handle for the nested Java class. Its binary name uses $ to join it
			/// to the outer class, and FindClass needs that exact form.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/widget/AutoScrollHelper$ClampedScroller", ref java_class_handle);
				}
			}

			/// <summary>
			/// Bound to the nested class, so a managed subclass of ClampedScroller reaches the
			/// scroller's Java bodies and not the outer helper's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ClampedScroller); }
			}
			/// <summary>
			/// Wraps an existing Java scroller. This is how a scroller reference that arrives from
			/// Java gets a managed peer.
			/// </summary>
			protected ClampedScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the parameterless Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/constructor[@name='AutoScrollHelper.ClampedScroller' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ClampedScroller () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This follows the same creation order as the outer constructor. An already bound
				// handle returns early, a subclass is created by its managed type, and otherwise
				// the cached ID is used. There are no arguments to pass.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ClampedScroller)) {
					// The handle is set from the newly allocated object before
					// FinishCreateInstance runs the constructor, and the return keeps the plain
					// path from running as well.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// DeltaX, DeltaY, the two direction properties and IsFinished each read a value from
			/// the Java scroller through their own call. The managed side caches nothing, so every
			/// read is a fresh JNI call.
			/// </summary>
			static Delegate cb_getDeltaX;
#pragma warning disable 0169
			static Delegate GetGetDeltaXHandler ()
			{
				if (cb_getDeltaX == null)
					cb_getDeltaX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeltaX);
				return cb_getDeltaX;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides DeltaX. It returns the managed
			/// value as a JNI int.
			/// </summary>
			static int n_GetDeltaX (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DeltaX;
			}
#pragma warning restore 0169

			static IntPtr id_getDeltaX;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='getDeltaX' and count(parameter)=0]"
			public virtual unsafe int DeltaX {
				[Register ("getDeltaX", "()I", "GetGetDeltaXHandler")]
				get {
					if (id_getDeltaX == IntPtr.Zero)
						id_getDeltaX = JNIEnv.GetMethodID (class_ref, "getDeltaX", "()I");
					// For the exact ClampedScroller type the call is virtual. A subclass goes
					// nonvirtually through ThresholdClass, so that base.DeltaX from an override
					// does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getDeltaX);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, id_getDeltaX);
				}
			}

			/// <summary>
			/// Callback delegate for getDeltaY, built once and kept in a static field like the
			/// DeltaX one.
			/// </summary>
			static Delegate cb_getDeltaY;
#pragma warning disable 0169
			static Delegate GetGetDeltaYHandler ()
			{
				if (cb_getDeltaY == null)
					cb_getDeltaY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeltaY);
				return cb_getDeltaY;
			}

			static int n_GetDeltaY (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DeltaY;
			}
#pragma warning restore 0169

			static IntPtr id_getDeltaY;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='getDeltaY' and count(parameter)=0]"
			public virtual unsafe int DeltaY {
				[Register ("getDeltaY", "()I", "GetGetDeltaYHandler")]
				get {
					if (id_getDeltaY == IntPtr.Zero)
						id_getDeltaY = JNIEnv.GetMethodID (class_ref, "getDeltaY", "()I");
					// Same virtual-or-nonvirtual choice as DeltaX, returning an int straight from
					// Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getDeltaY);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, id_getDeltaY);
				}
			}

			/// <summary>
			/// Callback for getHorizontalDirection. The value is an int read live from Java, with
			/// no range check on the managed side.
			/// </summary>
			static Delegate cb_getHorizontalDirection;
#pragma warning disable 0169
			static Delegate GetGetHorizontalDirectionHandler ()
			{
				if (cb_getHorizontalDirection == null)
					cb_getHorizontalDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalDirection);
				return cb_getHorizontalDirection;
			}

			static int n_GetHorizontalDirection (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HorizontalDirection;
			}
#pragma warning restore 0169

			static IntPtr id_getHorizontalDirection;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='getHorizontalDirection' and count(parameter)=0]"
			public virtual unsafe int HorizontalDirection {
				[Register ("getHorizontalDirection", "()I", "GetGetHorizontalDirectionHandler")]
				get {
					if (id_getHorizontalDirection == IntPtr.Zero)
						id_getHorizontalDirection = JNIEnv.GetMethodID (class_ref, "getHorizontalDirection", "()I");
					// Each read goes to Java, so two reads can differ if the scroller's state
					// changes in between.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getHorizontalDirection);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, id_getHorizontalDirection);
				}
			}

			/// <summary>
			/// Callback for isFinished, the only boolean getter on the scroller.
			/// </summary>
			static Delegate cb_isFinished;
#pragma warning disable 0169
			static Delegate GetIsFinishedHandler ()
			{
				if (cb_isFinished == null)
					cb_isFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinished);
				return cb_isFinished;
			}

			static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsFinished;
			}
#pragma warning restore 0169

			static IntPtr id_isFinished;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='isFinished' and count(parameter)=0]"
			public virtual unsafe bool IsFinished {
				[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
				get {
					if (id_isFinished == IntPtr.Zero)
						id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
					// Reads the flag live through CallBooleanMethod, or the nonvirtual form for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod(Handle, id_isFinished);
					else
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isFinished);
				}
			}

			/// <summary>
			/// Callback for getVerticalDirection, which mirrors the horizontal one.
			/// </summary>
			static Delegate cb_getVerticalDirection;
#pragma warning disable 0169
			static Delegate GetGetVerticalDirectionHandler ()
			{
				if (cb_getVerticalDirection == null)
					cb_getVerticalDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerticalDirection);
				return cb_getVerticalDirection;
			}

			static int n_GetVerticalDirection (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VerticalDirection;
			}
#pragma warning restore 0169

			static IntPtr id_getVerticalDirection;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='getVerticalDirection' and count(parameter)=0]"
			public virtual unsafe int VerticalDirection {
				[Register ("getVerticalDirection", "()I", "GetGetVerticalDirectionHandler")]
				get {
					if (id_getVerticalDirection == IntPtr.Zero)
						id_getVerticalDirection = JNIEnv.GetMethodID (class_ref, "getVerticalDirection", "()I");
					// Returns the Java int directly. The managed side does no conversion to an
					// enum and no range check.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getVerticalDirection);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, id_getVerticalDirection);
				}
			}

			/// <summary>
			/// computeScrollDelta takes no arguments and returns void, so the callback is an Action
			/// that receives only the environment and the this reference.
			/// </summary>
			static Delegate cb_computeScrollDelta;
			static IntPtr id_computeScrollDelta;
#pragma warning disable 0169
			static Delegate GetComputeScrollDeltaHandler ()
			{
				if (cb_computeScrollDelta == null)
					cb_computeScrollDelta = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ComputeScrollDelta);
				return cb_computeScrollDelta;
			}

			static void n_ComputeScrollDelta (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ComputeScrollDelta ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='computeScrollDelta' and count(parameter)=0]"
			[Register ("computeScrollDelta", "()V", "GetComputeScrollDeltaHandler")]
			public virtual unsafe void ComputeScrollDelta ()
			{
				// The method ID is resolved the first time ComputeScrollDelta is called and reused
				// afterwards.
				if (id_computeScrollDelta == IntPtr.Zero)
					id_computeScrollDelta = JNIEnv.GetMethodID (class_ref, "computeScrollDelta", "()V");
				try {
					// The call returns no value. Any effect is visible only through the getters
					// above, each of which reads Java state again.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_computeScrollDelta);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_computeScrollDelta);
				} finally {
				}
			}

			/// <summary>
			/// Callback and ID for requestStop, another void, argument-free scroller method.
			/// </summary>
			static Delegate cb_requestStop;
			static IntPtr id_requestStop;
#pragma warning disable 0169
			static Delegate GetRequestStopHandler ()
			{
				if (cb_requestStop == null)
					cb_requestStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestStop);
				return cb_requestStop;
			}

			static void n_RequestStop (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RequestStop ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='requestStop' and count(parameter)=0]"
			[Register ("requestStop", "()V", "GetRequestStopHandler")]
			public virtual unsafe void RequestStop ()
			{
				if (id_requestStop == IntPtr.Zero)
					id_requestStop = JNIEnv.GetMethodID (class_ref, "requestStop", "()V");
				try {
					// A subclass that overrides RequestStop and calls the base method ends up
					// here, and the nonvirtual call runs the Java body once.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_requestStop);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestStop);
				} finally {
				}
			}

			/// <summary>
			/// The scroller's own setRampDownDuration returns void, so its callback is an Action,
			/// and there is no returned object to wrap, unlike the outer helper's chaining setter.
			/// </summary>
			static Delegate cb_setRampDownDuration_I;
			static IntPtr id_setRampDownDuration_I;
#pragma warning disable 0169
			static Delegate GetSetRampDownDuration_IHandler ()
			{
				if (cb_setRampDownDuration_I == null)
					cb_setRampDownDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRampDownDuration_I);
				return cb_setRampDownDuration_I;
			}

			static void n_SetRampDownDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRampDownDuration (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='setRampDownDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRampDownDuration", "(I)V", "GetSetRampDownDuration_IHandler")]
			public virtual unsafe void SetRampDownDuration (int p0)
			{
				if (id_setRampDownDuration_I == IntPtr.Zero)
					id_setRampDownDuration_I = JNIEnv.GetMethodID (class_ref, "setRampDownDuration", "(I)V");
				try {
					// Passes the int duration as a single JValue. No reference ownership is
					// involved, because nothing comes back from Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRampDownDuration_I, new JValue (p0));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRampDownDuration_I, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Callback and ID for the scroller's setRampUpDuration. They are kept apart from the
			/// outer class's fields, whose method has a different signature.
			/// </summary>
			static Delegate cb_setRampUpDuration_I;
			static IntPtr id_setRampUpDuration_I;
#pragma warning disable 0169
			static Delegate GetSetRampUpDuration_IHandler ()
			{
				if (cb_setRampUpDuration_I == null)
					cb_setRampUpDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRampUpDuration_I);
				return cb_setRampUpDuration_I;
			}

			static void n_SetRampUpDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRampUpDuration (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='setRampUpDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRampUpDuration", "(I)V", "GetSetRampUpDuration_IHandler")]
			public virtual unsafe void SetRampUpDuration (int p0)
			{
				if (id_setRampUpDuration_I == IntPtr.Zero)
					id_setRampUpDuration_I = JNIEnv.GetMethodID (class_ref, "setRampUpDuration", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRampUpDuration_I, new JValue (p0));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRampUpDuration_I, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Callback and ID for setTargetVelocity, which takes two floats and returns nothing.
			/// </summary>
			static Delegate cb_setTargetVelocity_FF;
			static IntPtr id_setTargetVelocity_FF;
#pragma warning disable 0169
			static Delegate GetSetTargetVelocity_FFHandler ()
			{
				if (cb_setTargetVelocity_FF == null)
					cb_setTargetVelocity_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetTargetVelocity_FF);
				return cb_setTargetVelocity_FF;
			}

			/// <summary>
			/// Forwards both floats, in order, to a managed override.
			/// </summary>
			static void n_SetTargetVelocity_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTargetVelocity (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='setTargetVelocity' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("setTargetVelocity", "(FF)V", "GetSetTargetVelocity_FFHandler")]
			public virtual unsafe void SetTargetVelocity (float p0, float p1)
			{
				if (id_setTargetVelocity_FF == IntPtr.Zero)
					id_setTargetVelocity_FF = JNIEnv.GetMethodID (class_ref, "setTargetVelocity", "(FF)V");
				try {
					// The JValue order must match the (FF) signature, because two floats in the
					// wrong order would be accepted without error.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetVelocity_FF, new JValue (p0), new JValue (p1));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTargetVelocity_FF, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Callback and ID for start, the last scroller method.
			/// </summary>
			static Delegate cb_start;
			static IntPtr id_start;
#pragma warning disable 0169
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
				return cb_start;
			}

			static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ClampedScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ClampedScroller']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {
					// Starts the Java scroller through the usual virtual or nonvirtual call. The
					// wrapper keeps no state of its own about whether it has started.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_start);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ScrollAnimationRunnable']"
		[global::Android.Runtime.Register ("android/support/v4/widget/AutoScrollHelper$ScrollAnimationRunnable", DoNotGenerateAcw=true)]
		public class ScrollAnimationRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Class handle for the nested runnable class, also named with the $ separator.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/widget/AutoScrollHelper$ScrollAnimationRunnable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Bound to the runnable class, so Run from a managed subclass reaches this class's
			/// Java body.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScrollAnimationRunnable); }
			}

			/// <summary>
			/// This is the only constructor and it takes an existing handle. Managed code therefore
			/// gets this wrapper only for a Java object created elsewhere, and nothing here creates
			/// a new Java instance.
			/// </summary>
			protected ScrollAnimationRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Callback delegate and method ID for run. The class implements IRunnable, so Run
			/// doubles as that interface's method.
			/// </summary>
			static Delegate cb_run;
			static IntPtr id_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java's run call lands here when a managed subclass overrides Run. The peer is found
			/// without taking ownership of native__this.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Widget.AutoScrollHelper.ScrollAnimationRunnable __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.AutoScrollHelper.ScrollAnimationRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='AutoScrollHelper.ScrollAnimationRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// The run method ID is resolved on the first call to Run.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// For the exact type a virtual call runs the Java body. A subclass goes
					// through ThresholdClass, so that base.Run from an override does not call back
					// into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
				} finally {
				}
			}

		}

	}
}
