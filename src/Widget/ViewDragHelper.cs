/*
 * Wraps the Java view-drag helper and its abstract callback class so C# code can drive drags and
 * receive drag events. Calls from C# look up the Java class and a method ID once, cache both in
 * static fields, and invoke the Java method through JNI. Calls from Java into a C# subclass enter
 * through the static n_ handlers, which find the managed wrapper for the Java object and run the
 * C# virtual member. Helper instances come from the static Create methods or from an existing
 * handle, while a C# Callback subclass builds its own Java peer in its constructor. Every cache is
 * static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']"
	[global::Android.Runtime.Register ("android/support/v4/widget/ViewDragHelper", DoNotGenerateAcw=true)]
	public class ViewDragHelper : global::Java.Lang.Object {
		// The following are fields from: android.support.v4.widget.ViewDragHelper

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='DIRECTION_ALL']"
		[Register ("DIRECTION_ALL")]
		public const int DirectionAll = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='DIRECTION_HORIZONTAL']"
		[Register ("DIRECTION_HORIZONTAL")]
		public const int DirectionHorizontal = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='DIRECTION_VERTICAL']"
		[Register ("DIRECTION_VERTICAL")]
		public const int DirectionVertical = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='EDGE_ALL']"
		[Register ("EDGE_ALL")]
		public const int EdgeAll = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='EDGE_BOTTOM']"
		[Register ("EDGE_BOTTOM")]
		public const int EdgeBottom = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='EDGE_LEFT']"
		[Register ("EDGE_LEFT")]
		public const int EdgeLeft = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='EDGE_RIGHT']"
		[Register ("EDGE_RIGHT")]
		public const int EdgeRight = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='EDGE_TOP']"
		[Register ("EDGE_TOP")]
		public const int EdgeTop = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='INVALID_POINTER']"
		[Register ("INVALID_POINTER")]
		public const int InvalidPointer = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='STATE_DRAGGING']"
		[Register ("STATE_DRAGGING")]
		public const int StateDragging = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='STATE_IDLE']"
		[Register ("STATE_IDLE")]
		public const int StateIdle = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/field[@name='STATE_SETTLING']"
		[Register ("STATE_SETTLING")]
		public const int StateSettling = 2;
		/// <summary>
		/// Cached JNI reference to the Java helper class. FindClass receives it by ref, fills it on
		/// the first call and returns the stored value afterwards, so the class lookup happens once
		/// per process. The new modifier hides the same-named member inherited from
		/// Java.Lang.Object, so code in this class resolves its own Java class and not the base
		/// one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID and GetStaticMethodID call below passes this reference, so each
		/// method-ID cache depends on it. Reading the property is enough to trigger the class
		/// lookup, which is why no member needs a separate setup step before its first JNI call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The name uses slashes, the JNI form of a dotted Java class name, and must name
				// the same class as the Register attribute on this type.
				return JNIEnv.FindClass ("android/support/v4/widget/ViewDragHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used by the non-virtual branch of every member. When the wrapper belongs to a
		/// C# subclass, calls are made with the CallNonvirtual methods against this class, which
		/// runs the helper's own implementation rather than any override on the subclass's Java
		/// peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this type. Equal means the object is a plain wrapper
		/// around a Java instance, so a virtual JNI call reaches whatever that Java object
		/// implements. A C# subclass fails the comparison and takes the non-virtual path, so an
		/// override that calls base runs the Java method once instead of re-entering its own
		/// override through the Java peer and recursing.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ViewDragHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether the wrapper takes over a local
		/// reference or leaves ownership with the caller. No public constructor is bound, so C#
		/// code obtains instances through Create or as wrappers built around handles returned from
		/// Java calls.
		/// </summary>
		protected ViewDragHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-C# path of getActivePointerId, created once and then reused.
		/// Holding it in a static field keeps it reachable for as long as native code may call
		/// through it.
		/// </summary>
		static Delegate cb_getActivePointerId;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on ActivePointerId; the runtime finds it
		/// by that name when it binds the Java method to a C# subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetActivePointerId for use as a native callback.
		/// </summary>
		static Delegate GetGetActivePointerIdHandler ()
		{
			// No lock guards the check, so concurrent first calls may each build a delegate; the
			// field ends up holding one of them, and later calls reuse it.
			if (cb_getActivePointerId == null)
				cb_getActivePointerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActivePointerId);
			return cb_getActivePointerId;
		}

		/// <summary>
		/// Runs when Java calls getActivePointerId on an object whose peer is a C# subclass. The
		/// wrapper is looked up with DoNotTransfer because the this-reference belongs to the JNI
		/// call frame. The virtual property is then read, so a C# override supplies the int
		/// returned to Java.
		/// </summary>
		static int n_GetActivePointerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActivePointerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for "()I", no arguments and an int result. Zero means not yet looked up, and
		/// the first read of ActivePointerId fills it; one lookup then serves every instance.
		/// </summary>
		static IntPtr id_getActivePointerId;
		/// <summary>
		/// Pointer ID from the Java helper, read fresh on every access and never stored in C#.
		/// CheckTouchSlop(int, int), IsEdgeTouched(int, int), IsPointerDown and CaptureChildView
		/// take the same kind of ID. InvalidPointer (-1) is the constant for no pointer, so callers
		/// can compare the result with it before passing it on.
		/// </summary>
		public virtual int ActivePointerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getActivePointerId' and count(parameter)=0]"
			[Register ("getActivePointerId", "()I", "GetGetActivePointerIdHandler")]
			get {
				// The lookup names both the Java method and its JNI signature. If either string
				// stops matching the Java class, GetMethodID fails on the first use of this
				// property, not when the type loads.
				if (id_getActivePointerId == IntPtr.Zero)
					id_getActivePointerId = JNIEnv.GetMethodID (class_ref, "getActivePointerId", "()I");
				// For a C# subclass the else branch runs, so a subclass whose override reads
				// base.ActivePointerId gets the value computed by the Java helper rather than
				// calling itself through the Java peer.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getActivePointerId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getActivePointerId);
			}
		}

		static Delegate cb_getCapturedView;
#pragma warning disable 0169
		static Delegate GetGetCapturedViewHandler ()
		{
			if (cb_getCapturedView == null)
				cb_getCapturedView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCapturedView);
			return cb_getCapturedView;
		}

		/// <summary>
		/// Same entry pattern as n_GetActivePointerId, but the result is an object.
		/// ToLocalJniHandle gives Java a new local reference for the view returned by the C# getter
		/// and leaves the managed View wrapper's own reference untouched.
		/// </summary>
		static IntPtr n_GetCapturedView (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CapturedView);
		}
#pragma warning restore 0169

		static IntPtr id_getCapturedView;
		/// <summary>
		/// The Java view returned by getCapturedView, wrapped on each read. TransferLocalRef makes
		/// the wrapper take over the local reference returned by CallObjectMethod, so repeated
		/// reads during a drag do not leave local references behind in the JNI frame.
		/// </summary>
		public virtual global::Android.Views.View CapturedView {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getCapturedView' and count(parameter)=0]"
			[Register ("getCapturedView", "()Landroid/view/View;", "GetGetCapturedViewHandler")]
			get {
				// Signature "()Landroid/view/View;" means no arguments and an object result of
				// class android.view.View. The L…; form is how JNI writes a class type.
				if (id_getCapturedView == IntPtr.Zero)
					id_getCapturedView = JNIEnv.GetMethodID (class_ref, "getCapturedView", "()Landroid/view/View;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getCapturedView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCapturedView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEdgeSize;
#pragma warning disable 0169
		static Delegate GetGetEdgeSizeHandler ()
		{
			if (cb_getEdgeSize == null)
				cb_getEdgeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEdgeSize);
			return cb_getEdgeSize;
		}

		static int n_GetEdgeSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EdgeSize;
		}
#pragma warning restore 0169

		static IntPtr id_getEdgeSize;
		/// <summary>
		/// Int from the Java helper's getEdgeSize. Only a getter is bound, so C# code can read the
		/// edge size but cannot change it through this wrapper.
		/// </summary>
		public virtual int EdgeSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getEdgeSize' and count(parameter)=0]"
			[Register ("getEdgeSize", "()I", "GetGetEdgeSizeHandler")]
			get {
				if (id_getEdgeSize == IntPtr.Zero)
					id_getEdgeSize = JNIEnv.GetMethodID (class_ref, "getEdgeSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getEdgeSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getEdgeSize);
			}
		}

		static Delegate cb_getMinVelocity;
#pragma warning disable 0169
		static Delegate GetGetMinVelocityHandler ()
		{
			if (cb_getMinVelocity == null)
				cb_getMinVelocity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinVelocity);
			return cb_getMinVelocity;
		}

		/// <summary>
		/// Java-to-C# entry for getMinVelocity. MinVelocity has a separate entry for its setter
		/// below, so a C# subclass can override the getter and the setter independently, and Java
		/// reaches each through its own handler.
		/// </summary>
		static float n_GetMinVelocity (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinVelocity;
		}

		static Delegate cb_setMinVelocity_F;
		static Delegate GetSetMinVelocity_FHandler ()
		{
			if (cb_setMinVelocity_F == null)
				cb_setMinVelocity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinVelocity_F);
			return cb_setMinVelocity_F;
		}

		/// <summary>
		/// Receives the float Java passed to setMinVelocity and assigns it through the C# property,
		/// so an overriding setter sees it. Nothing here checks the value; a negative float is
		/// handed on unchanged.
		/// </summary>
		static void n_SetMinVelocity_F (IntPtr jnienv, IntPtr native__this, float minVel)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinVelocity = minVel;
		}
#pragma warning restore 0169

		static IntPtr id_getMinVelocity;
		static IntPtr id_setMinVelocity_F;
		/// <summary>
		/// Each accessor caches its own method ID, one per Java signature: "()F" reads a float, and
		/// "(F)V" takes a float and returns nothing. The setter wraps value in a float JValue so
		/// the argument matches the F in its signature.
		/// </summary>
		public virtual float MinVelocity {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getMinVelocity' and count(parameter)=0]"
			[Register ("getMinVelocity", "()F", "GetGetMinVelocityHandler")]
			get {
				// The first read resolves only id_getMinVelocity. id_setMinVelocity_F stays zero
				// until the setter runs, so each accessor pays for its own lookup.
				if (id_getMinVelocity == IntPtr.Zero)
					id_getMinVelocity = JNIEnv.GetMethodID (class_ref, "getMinVelocity", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinVelocity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, id_getMinVelocity);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='setMinVelocity' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinVelocity", "(F)V", "GetSetMinVelocity_FHandler")]
			set {
				if (id_setMinVelocity_F == IntPtr.Zero)
					id_setMinVelocity_F = JNIEnv.GetMethodID (class_ref, "setMinVelocity", "(F)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinVelocity_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setMinVelocity_F, new JValue (value));
			}
		}

		static Delegate cb_getTouchSlop;
#pragma warning disable 0169
		static Delegate GetGetTouchSlopHandler ()
		{
			if (cb_getTouchSlop == null)
				cb_getTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTouchSlop);
			return cb_getTouchSlop;
		}

		static int n_GetTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchSlop;
		}
#pragma warning restore 0169

		static IntPtr id_getTouchSlop;
		/// <summary>
		/// Read-only int from getTouchSlop. This wrapper offers no setter, so the three-argument
		/// Create is the bound way to obtain a helper with a different slop.
		/// </summary>
		public virtual int TouchSlop {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getTouchSlop' and count(parameter)=0]"
			[Register ("getTouchSlop", "()I", "GetGetTouchSlopHandler")]
			get {
				if (id_getTouchSlop == IntPtr.Zero)
					id_getTouchSlop = JNIEnv.GetMethodID (class_ref, "getTouchSlop", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTouchSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getTouchSlop);
			}
		}

		static Delegate cb_getViewDragState;
#pragma warning disable 0169
		static Delegate GetGetViewDragStateHandler ()
		{
			if (cb_getViewDragState == null)
				cb_getViewDragState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewDragState);
			return cb_getViewDragState;
		}

		static int n_GetViewDragState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewDragState;
		}
#pragma warning restore 0169

		static IntPtr id_getViewDragState;
		/// <summary>
		/// State int from getViewDragState. The values to compare against are StateIdle (0),
		/// StateDragging (1) and StateSettling (2), declared above. Callback.OnViewDragStateChanged
		/// receives the same values, so code can either poll here or react there.
		/// </summary>
		public virtual int ViewDragState {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='getViewDragState' and count(parameter)=0]"
			[Register ("getViewDragState", "()I", "GetGetViewDragStateHandler")]
			get {
				if (id_getViewDragState == IntPtr.Zero)
					id_getViewDragState = JNIEnv.GetMethodID (class_ref, "getViewDragState", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewDragState);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getViewDragState);
			}
		}

		static Delegate cb_abort;
#pragma warning disable 0169
		static Delegate GetAbortHandler ()
		{
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Abort);
			return cb_abort;
		}

		/// <summary>
		/// Java-to-C# entry for abort(). It lets a C# override of Abort run when Java code calls
		/// abort on this object.
		/// </summary>
		static void n_Abort (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abort ();
		}
#pragma warning restore 0169

		static IntPtr id_abort;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='abort' and count(parameter)=0]"
		[Register ("abort", "()V", "GetAbortHandler")]
		public virtual void Abort ()
		{
			if (id_abort == IntPtr.Zero)
				id_abort = JNIEnv.GetMethodID (class_ref, "abort", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_abort);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_abort);
		}

		static Delegate cb_canScroll_Landroid_view_View_ZIIII;
#pragma warning disable 0169
		static Delegate GetCanScroll_Landroid_view_View_ZIIIIHandler ()
		{
			if (cb_canScroll_Landroid_view_View_ZIIII == null)
				cb_canScroll_Landroid_view_View_ZIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int, int, int, int, bool>) n_CanScroll_Landroid_view_View_ZIIII);
			return cb_canScroll_Landroid_view_View_ZIIII;
		}

		/// <summary>
		/// Java-to-C# entry for the protected canScroll. Java passes v as a raw handle, which is
		/// wrapped with DoNotTransfer because the reference stays with the caller. The six
		/// arguments are forwarded in Java's order v, checkV, dx, dy, x, y, and the bool from the
		/// C# override goes back to Java.
		/// </summary>
		static bool n_CanScroll_Landroid_view_View_ZIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, bool checkV, int dx, int dy, int x, int y)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanScroll (v, checkV, dx, dy, x, y);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for "(Landroid/view/View;ZIIII)Z": a View, a boolean, four ints and a boolean result.
		/// The JValue list in CanScroll must keep this exact order. Swapping dx and x, for example,
		/// would still match the signature and silently pass the wrong numbers.
		/// </summary>
		static IntPtr id_canScroll_Landroid_view_View_ZIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='canScroll' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("canScroll", "(Landroid/view/View;ZIIII)Z", "GetCanScroll_Landroid_view_View_ZIIIIHandler")]
		protected virtual bool CanScroll (global::Android.Views.View v, bool checkV, int dx, int dy, int x, int y)
		{
			if (id_canScroll_Landroid_view_View_ZIIII == IntPtr.Zero)
				id_canScroll_Landroid_view_View_ZIIII = JNIEnv.GetMethodID (class_ref, "canScroll", "(Landroid/view/View;ZIIII)Z");
			bool __ret;
			// Protected, so only subclasses call or override it. A subclass override that calls
			// base reaches the Java canScroll through the else branch.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_canScroll_Landroid_view_View_ZIIII, new JValue (v), new JValue (checkV), new JValue (dx), new JValue (dy), new JValue (x), new JValue (y));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_canScroll_Landroid_view_View_ZIIII, new JValue (v), new JValue (checkV), new JValue (dx), new JValue (dy), new JValue (x), new JValue (y));
			return __ret;
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-C# entry for cancel(). Like n_Abort, it forwards no arguments so a C# override
		/// of Cancel runs.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			// Cancel and Abort share the "()V" signature but need separate method IDs, because IDs
			// are looked up by name and signature together.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_cancel);
		}

		static Delegate cb_captureChildView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetCaptureChildView_Landroid_view_View_IHandler ()
		{
			if (cb_captureChildView_Landroid_view_View_I == null)
				cb_captureChildView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CaptureChildView_Landroid_view_View_I);
			return cb_captureChildView_Landroid_view_View_I;
		}

		/// <summary>
		/// Wraps the child handle with DoNotTransfer and forwards it with the pointer ID to
		/// CaptureChildView, so a C# override sees the same view and ID that Java passed.
		/// </summary>
		static void n_CaptureChildView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int activePointerId)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.CaptureChildView (childView, activePointerId);
		}
#pragma warning restore 0169

		static IntPtr id_captureChildView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='captureChildView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("captureChildView", "(Landroid/view/View;I)V", "GetCaptureChildView_Landroid_view_View_IHandler")]
		public virtual void CaptureChildView (global::Android.Views.View childView, int activePointerId)
		{
			// ID for "(Landroid/view/View;I)V". childView travels as a JValue holding its Java
			// handle and activePointerId as an int, for instance a value just read from
			// ActivePointerId.
			if (id_captureChildView_Landroid_view_View_I == IntPtr.Zero)
				id_captureChildView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "captureChildView", "(Landroid/view/View;I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_captureChildView_Landroid_view_View_I, new JValue (childView), new JValue (activePointerId));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_captureChildView_Landroid_view_View_I, new JValue (childView), new JValue (activePointerId));
		}

		static Delegate cb_checkTouchSlop_I;
#pragma warning disable 0169
		static Delegate GetCheckTouchSlop_IHandler ()
		{
			if (cb_checkTouchSlop_I == null)
				cb_checkTouchSlop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CheckTouchSlop_I);
			return cb_checkTouchSlop_I;
		}

		/// <summary>
		/// Java-to-C# entry for the one-argument checkTouchSlop. The directions mask is forwarded
		/// unchanged, and the C# result goes back as the Java boolean.
		/// </summary>
		static bool n_CheckTouchSlop_I (IntPtr jnienv, IntPtr native__this, int directions)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckTouchSlop (directions);
		}
#pragma warning restore 0169

		static IntPtr id_checkTouchSlop_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='checkTouchSlop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkTouchSlop", "(I)Z", "GetCheckTouchSlop_IHandler")]
		public virtual bool CheckTouchSlop (int directions)
		{
			// directions is a bit mask built from the Direction constants: DirectionHorizontal is
			// 1, DirectionVertical is 2, and DirectionAll is 3, which equals 1 | 2. Bits outside
			// these are passed to Java without any check here.
			if (id_checkTouchSlop_I == IntPtr.Zero)
				id_checkTouchSlop_I = JNIEnv.GetMethodID (class_ref, "checkTouchSlop", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkTouchSlop_I, new JValue (directions));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_checkTouchSlop_I, new JValue (directions));
		}

		static Delegate cb_checkTouchSlop_II;
#pragma warning disable 0169
		static Delegate GetCheckTouchSlop_IIHandler ()
		{
			if (cb_checkTouchSlop_II == null)
				cb_checkTouchSlop_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CheckTouchSlop_II);
			return cb_checkTouchSlop_II;
		}

		/// <summary>
		/// The two-argument checkTouchSlop has its own delegate, handler and ID because Java treats
		/// "(I)Z" and "(II)Z" as different methods. Overriding one C# overload leaves the other on
		/// the Java implementation.
		/// </summary>
		static bool n_CheckTouchSlop_II (IntPtr jnienv, IntPtr native__this, int directions, int pointerId)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckTouchSlop (directions, pointerId);
		}
#pragma warning restore 0169

		static IntPtr id_checkTouchSlop_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='checkTouchSlop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("checkTouchSlop", "(II)Z", "GetCheckTouchSlop_IIHandler")]
		public virtual bool CheckTouchSlop (int directions, int pointerId)
		{
			// Same mask as the one-argument overload plus a pointer ID. Passing DirectionVertical
			// (2) with the value of ActivePointerId sends 2 and that ID, in that order, to
			// "(II)Z".
			if (id_checkTouchSlop_II == IntPtr.Zero)
				id_checkTouchSlop_II = JNIEnv.GetMethodID (class_ref, "checkTouchSlop", "(II)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkTouchSlop_II, new JValue (directions), new JValue (pointerId));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_checkTouchSlop_II, new JValue (directions), new JValue (pointerId));
		}

		static Delegate cb_continueSettling_Z;
#pragma warning disable 0169
		static Delegate GetContinueSettling_ZHandler ()
		{
			if (cb_continueSettling_Z == null)
				cb_continueSettling_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ContinueSettling_Z);
			return cb_continueSettling_Z;
		}

		/// <summary>
		/// Java-to-C# entry for continueSettling. The boolean argument and the boolean result pass
		/// straight between Java and the C# override.
		/// </summary>
		static bool n_ContinueSettling_Z (IntPtr jnienv, IntPtr native__this, bool deferCallbacks)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueSettling (deferCallbacks);
		}
#pragma warning restore 0169

		static IntPtr id_continueSettling_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='continueSettling' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("continueSettling", "(Z)Z", "GetContinueSettling_ZHandler")]
		public virtual bool ContinueSettling (bool deferCallbacks)
		{
			// ID for "(Z)Z", a boolean in and a boolean out. The result is read from Java on every
			// call, so a caller that calls it repeatedly gets a fresh answer each time.
			if (id_continueSettling_Z == IntPtr.Zero)
				id_continueSettling_Z = JNIEnv.GetMethodID (class_ref, "continueSettling", "(Z)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_continueSettling_Z, new JValue (deferCallbacks));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_continueSettling_Z, new JValue (deferCallbacks));
		}

		/// <summary>
		/// Static method ID for the two-argument create. Because create is static, it is resolved
		/// with GetStaticMethodID, and the Register attribute names no handler: a static Java
		/// method is never routed to a C# override, so no delegate or n_ entry exists for it.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_Landroid_support_v4_widget_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='android.support.v4.widget.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;Landroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;", "")]
		public static global::Android.Support.V4.Widget.ViewDragHelper Create (global::Android.Views.ViewGroup forParent, global::Android.Support.V4.Widget.ViewDragHelper.Callback cb)
		{
			// There is no GetType() check here, because a static call has no receiver whose type
			// could choose between virtual and non-virtual dispatch.
			if (id_create_Landroid_view_ViewGroup_Landroid_support_v4_widget_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_Landroid_support_v4_widget_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;Landroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;");
			// forParent and cb are passed as JValues carrying their Java handles. A C# Callback
			// subclass created its Java peer in its constructor, so the Java helper keeps a
			// reference to that peer, and its later callbacks reach the C# overrides.
			// TransferLocalRef makes the returned wrapper own the new object's local reference.
			global::Android.Support.V4.Widget.ViewDragHelper __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_view_ViewGroup_Landroid_support_v4_widget_ViewDragHelper_Callback_, new JValue (forParent), new JValue (cb)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID for the three-argument create: a ViewGroup, a float, then the callback. The $ in the
		/// signature marks Callback as a nested Java class.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_FLandroid_support_v4_widget_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='float'] and parameter[3][@type='android.support.v4.widget.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;FLandroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;", "")]
		public static global::Android.Support.V4.Widget.ViewDragHelper Create (global::Android.Views.ViewGroup forParent, float sensitivity, global::Android.Support.V4.Widget.ViewDragHelper.Callback cb)
		{
			if (id_create_Landroid_view_ViewGroup_FLandroid_support_v4_widget_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_FLandroid_support_v4_widget_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;FLandroid/support/v4/widget/ViewDragHelper$Callback;)Landroid/support/v4/widget/ViewDragHelper;");
			// The Java helper scales its touch slop by the inverse of sensitivity. With a slop of
			// 16 and a sensitivity of 2.0, the slop becomes 16 * (1 / 2.0) = 8, so drags start
			// after less movement; a sensitivity of 0.5 raises it to 32.
			global::Android.Support.V4.Widget.ViewDragHelper __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_view_ViewGroup_FLandroid_support_v4_widget_ViewDragHelper_Callback_, new JValue (forParent), new JValue (sensitivity), new JValue (cb)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_findTopChildUnder_II;
#pragma warning disable 0169
		static Delegate GetFindTopChildUnder_IIHandler ()
		{
			if (cb_findTopChildUnder_II == null)
				cb_findTopChildUnder_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FindTopChildUnder_II);
			return cb_findTopChildUnder_II;
		}

		/// <summary>
		/// Returns a new local reference for whichever view the C# FindTopChildUnder produces. When
		/// that is null, ToLocalJniHandle gives IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_FindTopChildUnder_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindTopChildUnder (x, y));
		}
#pragma warning restore 0169

		static IntPtr id_findTopChildUnder_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='findTopChildUnder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("findTopChildUnder", "(II)Landroid/view/View;", "GetFindTopChildUnder_IIHandler")]
		public virtual global::Android.Views.View FindTopChildUnder (int x, int y)
		{
			// ID for "(II)Landroid/view/View;", two ints in and a View out. Each call wraps the
			// result with TransferLocalRef, so the returned wrapper owns its reference.
			if (id_findTopChildUnder_II == IntPtr.Zero)
				id_findTopChildUnder_II = JNIEnv.GetMethodID (class_ref, "findTopChildUnder", "(II)Landroid/view/View;");
			// A zero handle from Java comes back from GetObject as null, so callers must handle a
			// null View.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_findTopChildUnder_II, new JValue (x), new JValue (y)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_findTopChildUnder_II, new JValue (x), new JValue (y)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_flingCapturedView_IIII;
#pragma warning disable 0169
		static Delegate GetFlingCapturedView_IIIIHandler ()
		{
			if (cb_flingCapturedView_IIII == null)
				cb_flingCapturedView_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_FlingCapturedView_IIII);
			return cb_flingCapturedView_IIII;
		}

		/// <summary>
		/// Forwards the four bounds to a C# override in Java's order: minLeft, minTop, maxLeft,
		/// maxTop.
		/// </summary>
		static void n_FlingCapturedView_IIII (IntPtr jnienv, IntPtr native__this, int minLeft, int minTop, int maxLeft, int maxTop)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlingCapturedView (minLeft, minTop, maxLeft, maxTop);
		}
#pragma warning restore 0169

		static IntPtr id_flingCapturedView_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='flingCapturedView' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("flingCapturedView", "(IIII)V", "GetFlingCapturedView_IIIIHandler")]
		public virtual void FlingCapturedView (int minLeft, int minTop, int maxLeft, int maxTop)
		{
			// The order is both minimums first, then both maximums, not a min and max per axis.
			// Bounds of 0 to 300 horizontally and 0 to 500 vertically are passed as 0, 0, 300,
			// 500. Reordering the JValues would still match "(IIII)V" and send wrong bounds
			// without any error.
			if (id_flingCapturedView_IIII == IntPtr.Zero)
				id_flingCapturedView_IIII = JNIEnv.GetMethodID (class_ref, "flingCapturedView", "(IIII)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_flingCapturedView_IIII, new JValue (minLeft), new JValue (minTop), new JValue (maxLeft), new JValue (maxTop));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_flingCapturedView_IIII, new JValue (minLeft), new JValue (minTop), new JValue (maxLeft), new JValue (maxTop));
		}

		static Delegate cb_isCapturedViewUnder_II;
#pragma warning disable 0169
		static Delegate GetIsCapturedViewUnder_IIHandler ()
		{
			if (cb_isCapturedViewUnder_II == null)
				cb_isCapturedViewUnder_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsCapturedViewUnder_II);
			return cb_isCapturedViewUnder_II;
		}

		/// <summary>
		/// Java-to-C# entry for isCapturedViewUnder. The two coordinates pass through unchanged,
		/// and the bool from the C# override is returned.
		/// </summary>
		static bool n_IsCapturedViewUnder_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCapturedViewUnder (x, y);
		}
#pragma warning restore 0169

		static IntPtr id_isCapturedViewUnder_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='isCapturedViewUnder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isCapturedViewUnder", "(II)Z", "GetIsCapturedViewUnder_IIHandler")]
		public virtual bool IsCapturedViewUnder (int x, int y)
		{
			// ID for "(II)Z". SettleCapturedViewAt and the two-argument overloads share that
			// signature, but each needs its own ID because IDs are looked up by name and signature
			// together.
			if (id_isCapturedViewUnder_II == IntPtr.Zero)
				id_isCapturedViewUnder_II = JNIEnv.GetMethodID (class_ref, "isCapturedViewUnder", "(II)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isCapturedViewUnder_II, new JValue (x), new JValue (y));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCapturedViewUnder_II, new JValue (x), new JValue (y));
		}

		static Delegate cb_isEdgeTouched_I;
#pragma warning disable 0169
		static Delegate GetIsEdgeTouched_IHandler ()
		{
			if (cb_isEdgeTouched_I == null)
				cb_isEdgeTouched_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsEdgeTouched_I);
			return cb_isEdgeTouched_I;
		}

		/// <summary>
		/// Java-to-C# entry for the one-argument isEdgeTouched. The edge mask is forwarded without
		/// change.
		/// </summary>
		static bool n_IsEdgeTouched_I (IntPtr jnienv, IntPtr native__this, int edges)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEdgeTouched (edges);
		}
#pragma warning restore 0169

		static IntPtr id_isEdgeTouched_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='isEdgeTouched' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isEdgeTouched", "(I)Z", "GetIsEdgeTouched_IHandler")]
		public virtual bool IsEdgeTouched (int edges)
		{
			// edges is a bit mask of the Edge constants: EdgeLeft 1, EdgeRight 2, EdgeTop 4,
			// EdgeBottom 8. Combining left and top gives 1 | 4 = 5, and EdgeAll is 15 = 1 | 2 | 4
			// | 8. No masking or range check happens before the value reaches Java.
			if (id_isEdgeTouched_I == IntPtr.Zero)
				id_isEdgeTouched_I = JNIEnv.GetMethodID (class_ref, "isEdgeTouched", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isEdgeTouched_I, new JValue (edges));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isEdgeTouched_I, new JValue (edges));
		}

		static Delegate cb_isEdgeTouched_II;
#pragma warning disable 0169
		static Delegate GetIsEdgeTouched_IIHandler ()
		{
			if (cb_isEdgeTouched_II == null)
				cb_isEdgeTouched_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsEdgeTouched_II);
			return cb_isEdgeTouched_II;
		}

		/// <summary>
		/// Separate handler for the two-argument overload, so a C# subclass may override
		/// IsEdgeTouched(int, int) without affecting the one-argument form.
		/// </summary>
		static bool n_IsEdgeTouched_II (IntPtr jnienv, IntPtr native__this, int edges, int pointerId)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEdgeTouched (edges, pointerId);
		}
#pragma warning restore 0169

		static IntPtr id_isEdgeTouched_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='isEdgeTouched' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isEdgeTouched", "(II)Z", "GetIsEdgeTouched_IIHandler")]
		public virtual bool IsEdgeTouched (int edges, int pointerId)
		{
			// Same edge mask plus a pointer ID. EdgeRight (2) with the value from ActivePointerId
			// is sent as those two ints, mask first.
			if (id_isEdgeTouched_II == IntPtr.Zero)
				id_isEdgeTouched_II = JNIEnv.GetMethodID (class_ref, "isEdgeTouched", "(II)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isEdgeTouched_II, new JValue (edges), new JValue (pointerId));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isEdgeTouched_II, new JValue (edges), new JValue (pointerId));
		}

		static Delegate cb_isPointerDown_I;
#pragma warning disable 0169
		static Delegate GetIsPointerDown_IHandler ()
		{
			if (cb_isPointerDown_I == null)
				cb_isPointerDown_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsPointerDown_I);
			return cb_isPointerDown_I;
		}

		/// <summary>
		/// Java-to-C# entry for isPointerDown. The pointer ID is forwarded as given, including
		/// InvalidPointer (-1).
		/// </summary>
		static bool n_IsPointerDown_I (IntPtr jnienv, IntPtr native__this, int pointerId)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPointerDown (pointerId);
		}
#pragma warning restore 0169

		static IntPtr id_isPointerDown_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='isPointerDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPointerDown", "(I)Z", "GetIsPointerDown_IHandler")]
		public virtual bool IsPointerDown (int pointerId)
		{
			// pointerId is sent as is. This wrapper does not compare it with InvalidPointer or
			// check any range before the call.
			if (id_isPointerDown_I == IntPtr.Zero)
				id_isPointerDown_I = JNIEnv.GetMethodID (class_ref, "isPointerDown", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isPointerDown_I, new JValue (pointerId));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isPointerDown_I, new JValue (pointerId));
		}

		static Delegate cb_isViewUnder_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetIsViewUnder_Landroid_view_View_IIHandler ()
		{
			if (cb_isViewUnder_Landroid_view_View_II == null)
				cb_isViewUnder_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_IsViewUnder_Landroid_view_View_II);
			return cb_isViewUnder_Landroid_view_View_II;
		}

		/// <summary>
		/// Wraps the view handle with DoNotTransfer, so the reference stays owned by the Java
		/// caller, then forwards the view with x and y to the C# IsViewUnder.
		/// </summary>
		static bool n_IsViewUnder_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int x, int y)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsViewUnder (view, x, y);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isViewUnder_Landroid_view_View_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='isViewUnder' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isViewUnder", "(Landroid/view/View;II)Z", "GetIsViewUnder_Landroid_view_View_IIHandler")]
		public virtual bool IsViewUnder (global::Android.Views.View view, int x, int y)
		{
			// ID for "(Landroid/view/View;II)Z". This method takes the view to test as an
			// argument, while IsCapturedViewUnder takes only the two coordinates.
			if (id_isViewUnder_Landroid_view_View_II == IntPtr.Zero)
				id_isViewUnder_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "isViewUnder", "(Landroid/view/View;II)Z");
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isViewUnder_Landroid_view_View_II, new JValue (view), new JValue (x), new JValue (y));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isViewUnder_Landroid_view_View_II, new JValue (view), new JValue (x), new JValue (y));
			return __ret;
		}

		static Delegate cb_processTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_processTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_processTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessTouchEvent_Landroid_view_MotionEvent_);
			return cb_processTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-C# entry for processTouchEvent. The MotionEvent handle belongs to the Java
		/// caller, so it is wrapped with DoNotTransfer, and this code never releases it.
		/// </summary>
		static void n_ProcessTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer);
			__this.ProcessTouchEvent (ev);
		}
#pragma warning restore 0169

		static IntPtr id_processTouchEvent_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='processTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("processTouchEvent", "(Landroid/view/MotionEvent;)V", "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual void ProcessTouchEvent (global::Android.Views.MotionEvent ev)
		{
			// ev travels as a JValue holding its Java handle, so Java receives the same event
			// object the C# caller holds.
			if (id_processTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_processTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "processTouchEvent", "(Landroid/view/MotionEvent;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_processTouchEvent_Landroid_view_MotionEvent_, new JValue (ev));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_processTouchEvent_Landroid_view_MotionEvent_, new JValue (ev));
		}

		static Delegate cb_setEdgeTrackingEnabled_I;
#pragma warning disable 0169
		static Delegate GetSetEdgeTrackingEnabled_IHandler ()
		{
			if (cb_setEdgeTrackingEnabled_I == null)
				cb_setEdgeTrackingEnabled_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEdgeTrackingEnabled_I);
			return cb_setEdgeTrackingEnabled_I;
		}

		/// <summary>
		/// Java-to-C# entry for setEdgeTrackingEnabled. The flags reach the C# override unchanged.
		/// </summary>
		static void n_SetEdgeTrackingEnabled_I (IntPtr jnienv, IntPtr native__this, int edgeFlags)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEdgeTrackingEnabled (edgeFlags);
		}
#pragma warning restore 0169

		static IntPtr id_setEdgeTrackingEnabled_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='setEdgeTrackingEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEdgeTrackingEnabled", "(I)V", "GetSetEdgeTrackingEnabled_IHandler")]
		public virtual void SetEdgeTrackingEnabled (int edgeFlags)
		{
			// edgeFlags uses the same bits as IsEdgeTouched; for example, EdgeLeft | EdgeRight =
			// 3. No getter is bound for this setting, so C# code that needs the current flags must
			// keep its own copy of the last value it passed.
			if (id_setEdgeTrackingEnabled_I == IntPtr.Zero)
				id_setEdgeTrackingEnabled_I = JNIEnv.GetMethodID (class_ref, "setEdgeTrackingEnabled", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setEdgeTrackingEnabled_I, new JValue (edgeFlags));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setEdgeTrackingEnabled_I, new JValue (edgeFlags));
		}

		static Delegate cb_settleCapturedViewAt_II;
#pragma warning disable 0169
		static Delegate GetSettleCapturedViewAt_IIHandler ()
		{
			if (cb_settleCapturedViewAt_II == null)
				cb_settleCapturedViewAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SettleCapturedViewAt_II);
			return cb_settleCapturedViewAt_II;
		}

		/// <summary>
		/// Forwards finalLeft and finalTop to a C# override and returns its bool to Java.
		/// </summary>
		static bool n_SettleCapturedViewAt_II (IntPtr jnienv, IntPtr native__this, int finalLeft, int finalTop)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SettleCapturedViewAt (finalLeft, finalTop);
		}
#pragma warning restore 0169

		static IntPtr id_settleCapturedViewAt_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='settleCapturedViewAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("settleCapturedViewAt", "(II)Z", "GetSettleCapturedViewAt_IIHandler")]
		public virtual bool SettleCapturedViewAt (int finalLeft, int finalTop)
		{
			// ID for "(II)Z". finalLeft comes before finalTop in both the signature and the JValue
			// list, so SettleCapturedViewAt(120, 40) sends left 120 and top 40.
			if (id_settleCapturedViewAt_II == IntPtr.Zero)
				id_settleCapturedViewAt_II = JNIEnv.GetMethodID (class_ref, "settleCapturedViewAt", "(II)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_settleCapturedViewAt_II, new JValue (finalLeft), new JValue (finalTop));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_settleCapturedViewAt_II, new JValue (finalLeft), new JValue (finalTop));
		}

		static Delegate cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetShouldInterceptTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldInterceptTouchEvent_Landroid_view_MotionEvent_);
			return cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the event with DoNotTransfer, calls the C# ShouldInterceptTouchEvent, and returns
		/// its bool to Java.
		/// </summary>
		static bool n_ShouldInterceptTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldInterceptTouchEvent (ev);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='shouldInterceptTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetShouldInterceptTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual bool ShouldInterceptTouchEvent (global::Android.Views.MotionEvent ev)
		{
			// ID for "(Landroid/view/MotionEvent;)Z". ProcessTouchEvent takes the same argument
			// type but returns void, so the two names map to different Java methods and IDs.
			if (id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z");
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_, new JValue (ev));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_, new JValue (ev));
			return __ret;
		}

		static Delegate cb_smoothSlideViewTo_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetSmoothSlideViewTo_Landroid_view_View_IIHandler ()
		{
			if (cb_smoothSlideViewTo_Landroid_view_View_II == null)
				cb_smoothSlideViewTo_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_SmoothSlideViewTo_Landroid_view_View_II);
			return cb_smoothSlideViewTo_Landroid_view_View_II;
		}

		/// <summary>
		/// Wraps the child with DoNotTransfer and forwards it with finalLeft and finalTop,
		/// returning the C# result to Java.
		/// </summary>
		static bool n_SmoothSlideViewTo_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_child, int finalLeft, int finalTop)
		{
			global::Android.Support.V4.Widget.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SmoothSlideViewTo (child, finalLeft, finalTop);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_smoothSlideViewTo_Landroid_view_View_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper']/method[@name='smoothSlideViewTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("smoothSlideViewTo", "(Landroid/view/View;II)Z", "GetSmoothSlideViewTo_Landroid_view_View_IIHandler")]
		public virtual bool SmoothSlideViewTo (global::Android.Views.View child, int finalLeft, int finalTop)
		{
			// ID for "(Landroid/view/View;II)Z". SettleCapturedViewAt takes only the target
			// position, while this call names the view as its first argument.
			if (id_smoothSlideViewTo_Landroid_view_View_II == IntPtr.Zero)
				id_smoothSlideViewTo_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "smoothSlideViewTo", "(Landroid/view/View;II)Z");
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_smoothSlideViewTo_Landroid_view_View_II, new JValue (child), new JValue (finalLeft), new JValue (finalTop));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_smoothSlideViewTo_Landroid_view_View_II, new JValue (child), new JValue (finalLeft), new JValue (finalTop));
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']"
		[global::Android.Runtime.Register ("android/support/v4/widget/ViewDragHelper$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {
			/// <summary>
			/// Cached reference to the nested Java class, whose binary name puts $ between the
			/// outer and inner class. Declaring the field here makes the simple name inside
			/// Callback refer to this field, so Callback members resolve their IDs on the callback
			/// class and not on the helper class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/widget/ViewDragHelper$Callback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from a C# Callback subclass target the Java callback class. A C#
			/// override that calls base therefore runs the Java default instead of recursing
			/// through the subclass's peer.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an object whose runtime type is exactly this type matches. Because Callback is
			/// abstract, the match comes through CallbackInvoker overriding this property.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (Callback); }
			}

			/// <summary>
			/// Method ID for the Java no-argument constructor, "&lt;init&gt;" with "()V". It is
			/// looked up only on the branch that constructs the Java callback class directly.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/constructor[@name='ViewDragHelper.Callback' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when this managed object is being attached to a Java
				// object that already exists. Returning here stops the constructor from creating a
				// second Java object for the same wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// For a C# subclass, StartCreateInstance receives the managed type, so the Java
				// object it creates is the peer class for that subclass. That peer forwards Java
				// calls such as tryCaptureView to the n_ handlers below, which is how the helper
				// reaches C# overrides.
				if (GetType () != typeof (Callback)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so the managed wrapper is
					// already tied to the Java object if that constructor calls back into C#.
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
			/// Wraps an existing Java callback handle without creating a new Java object.
			/// CallbackInvoker uses this to wrap callbacks that come from Java.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Callback's handlers follow the same pattern as the helper's. Here they are the main
			/// path: the Java helper calls these methods during a drag, and each n_ handler below
			/// is how a C# Callback override answers.
			/// </summary>
			static Delegate cb_clampViewPositionHorizontal_Landroid_view_View_II;
#pragma warning disable 0169
			static Delegate GetClampViewPositionHorizontal_Landroid_view_View_IIHandler ()
			{
				if (cb_clampViewPositionHorizontal_Landroid_view_View_II == null)
					cb_clampViewPositionHorizontal_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_ClampViewPositionHorizontal_Landroid_view_View_II);
				return cb_clampViewPositionHorizontal_Landroid_view_View_II;
			}

			/// <summary>
			/// Runs when Java calls clampViewPositionHorizontal on a C# Callback subclass. The
			/// child handle is wrapped with DoNotTransfer, left and dx are forwarded, and the int
			/// the override returns goes back to Java.
			/// </summary>
			static int n_ClampViewPositionHorizontal_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_child, int left, int dx)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ClampViewPositionHorizontal (child, left, dx);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_clampViewPositionHorizontal_Landroid_view_View_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='clampViewPositionHorizontal' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("clampViewPositionHorizontal", "(Landroid/view/View;II)I", "GetClampViewPositionHorizontal_Landroid_view_View_IIHandler")]
			public virtual int ClampViewPositionHorizontal (global::Android.Views.View child, int left, int dx)
			{
				// ID for "(Landroid/view/View;II)I". An override works out the int from left and
				// dx. For example, one that returns Math.Min(Math.Max(left, 0), 300) turns a left
				// of 350 into 300 and a left of -20 into 0, and leaves 120 as is.
				if (id_clampViewPositionHorizontal_Landroid_view_View_II == IntPtr.Zero)
					id_clampViewPositionHorizontal_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "clampViewPositionHorizontal", "(Landroid/view/View;II)I");
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_clampViewPositionHorizontal_Landroid_view_View_II, new JValue (child), new JValue (left), new JValue (dx));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_clampViewPositionHorizontal_Landroid_view_View_II, new JValue (child), new JValue (left), new JValue (dx));
				return __ret;
			}

			static Delegate cb_clampViewPositionVertical_Landroid_view_View_II;
#pragma warning disable 0169
			static Delegate GetClampViewPositionVertical_Landroid_view_View_IIHandler ()
			{
				if (cb_clampViewPositionVertical_Landroid_view_View_II == null)
					cb_clampViewPositionVertical_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_ClampViewPositionVertical_Landroid_view_View_II);
				return cb_clampViewPositionVertical_Landroid_view_View_II;
			}

			/// <summary>
			/// Vertical counterpart of the horizontal entry: top and dy are forwarded, and the
			/// override's int is returned to Java.
			/// </summary>
			static int n_ClampViewPositionVertical_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_child, int top, int dy)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ClampViewPositionVertical (child, top, dy);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_clampViewPositionVertical_Landroid_view_View_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='clampViewPositionVertical' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("clampViewPositionVertical", "(Landroid/view/View;II)I", "GetClampViewPositionVertical_Landroid_view_View_IIHandler")]
			public virtual int ClampViewPositionVertical (global::Android.Views.View child, int top, int dy)
			{
				// Same shape as ClampViewPositionHorizontal, with top in place of left. An
				// override returning Math.Min(Math.Max(top, 0), 500) maps 640 to 500 and -5 to 0,
				// so vertical and horizontal limits can be set independently.
				if (id_clampViewPositionVertical_Landroid_view_View_II == IntPtr.Zero)
					id_clampViewPositionVertical_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "clampViewPositionVertical", "(Landroid/view/View;II)I");
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_clampViewPositionVertical_Landroid_view_View_II, new JValue (child), new JValue (top), new JValue (dy));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_clampViewPositionVertical_Landroid_view_View_II, new JValue (child), new JValue (top), new JValue (dy));
				return __ret;
			}

			static Delegate cb_getOrderedChildIndex_I;
#pragma warning disable 0169
			static Delegate GetGetOrderedChildIndex_IHandler ()
			{
				if (cb_getOrderedChildIndex_I == null)
					cb_getOrderedChildIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetOrderedChildIndex_I);
				return cb_getOrderedChildIndex_I;
			}

			/// <summary>
			/// Forwards an int index to GetOrderedChildIndex and returns the int the C# override
			/// produces.
			/// </summary>
			static int n_GetOrderedChildIndex_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetOrderedChildIndex (index);
			}
#pragma warning restore 0169

			static IntPtr id_getOrderedChildIndex_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='getOrderedChildIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getOrderedChildIndex", "(I)I", "GetGetOrderedChildIndex_IHandler")]
			public virtual int GetOrderedChildIndex (int index)
			{
				// ID for "(I)I", one int in and one int out. An override's result reaches Java
				// unchanged, with no range check here.
				if (id_getOrderedChildIndex_I == IntPtr.Zero)
					id_getOrderedChildIndex_I = JNIEnv.GetMethodID (class_ref, "getOrderedChildIndex", "(I)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOrderedChildIndex_I, new JValue (index));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getOrderedChildIndex_I, new JValue (index));
			}

			static Delegate cb_getViewHorizontalDragRange_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetGetViewHorizontalDragRange_Landroid_view_View_Handler ()
			{
				if (cb_getViewHorizontalDragRange_Landroid_view_View_ == null)
					cb_getViewHorizontalDragRange_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewHorizontalDragRange_Landroid_view_View_);
				return cb_getViewHorizontalDragRange_Landroid_view_View_;
			}

			/// <summary>
			/// Wraps the child with DoNotTransfer and returns the override's int to Java.
			/// </summary>
			static int n_GetViewHorizontalDragRange_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetViewHorizontalDragRange (child);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getViewHorizontalDragRange_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='getViewHorizontalDragRange' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("getViewHorizontalDragRange", "(Landroid/view/View;)I", "GetGetViewHorizontalDragRange_Landroid_view_View_Handler")]
			public virtual int GetViewHorizontalDragRange (global::Android.Views.View child)
			{
				// ID for "(Landroid/view/View;)I". The horizontal and vertical range methods share
				// this signature, so only the name string tells the two lookups apart.
				if (id_getViewHorizontalDragRange_Landroid_view_View_ == IntPtr.Zero)
					id_getViewHorizontalDragRange_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewHorizontalDragRange", "(Landroid/view/View;)I");
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getViewHorizontalDragRange_Landroid_view_View_, new JValue (child));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getViewHorizontalDragRange_Landroid_view_View_, new JValue (child));
				return __ret;
			}

			static Delegate cb_getViewVerticalDragRange_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetGetViewVerticalDragRange_Landroid_view_View_Handler ()
			{
				if (cb_getViewVerticalDragRange_Landroid_view_View_ == null)
					cb_getViewVerticalDragRange_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewVerticalDragRange_Landroid_view_View_);
				return cb_getViewVerticalDragRange_Landroid_view_View_;
			}

			static int n_GetViewVerticalDragRange_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetViewVerticalDragRange (child);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getViewVerticalDragRange_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='getViewVerticalDragRange' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("getViewVerticalDragRange", "(Landroid/view/View;)I", "GetGetViewVerticalDragRange_Landroid_view_View_Handler")]
			public virtual int GetViewVerticalDragRange (global::Android.Views.View child)
			{
				// Vertical counterpart with its own cached ID. A C# subclass can override either
				// range method alone, and Java reaches the one it calls through that method's
				// handler.
				if (id_getViewVerticalDragRange_Landroid_view_View_ == IntPtr.Zero)
					id_getViewVerticalDragRange_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewVerticalDragRange", "(Landroid/view/View;)I");
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getViewVerticalDragRange_Landroid_view_View_, new JValue (child));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getViewVerticalDragRange_Landroid_view_View_, new JValue (child));
				return __ret;
			}

			static Delegate cb_onEdgeDragStarted_II;
#pragma warning disable 0169
			static Delegate GetOnEdgeDragStarted_IIHandler ()
			{
				if (cb_onEdgeDragStarted_II == null)
					cb_onEdgeDragStarted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnEdgeDragStarted_II);
				return cb_onEdgeDragStarted_II;
			}

			/// <summary>
			/// Forwards edgeFlags and pointerId to OnEdgeDragStarted, both as ints passed as given.
			/// </summary>
			static void n_OnEdgeDragStarted_II (IntPtr jnienv, IntPtr native__this, int edgeFlags, int pointerId)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEdgeDragStarted (edgeFlags, pointerId);
			}
#pragma warning restore 0169

			static IntPtr id_onEdgeDragStarted_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeDragStarted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onEdgeDragStarted", "(II)V", "GetOnEdgeDragStarted_IIHandler")]
			public virtual void OnEdgeDragStarted (int edgeFlags, int pointerId)
			{
				// edgeFlags uses the outer class's Edge bits, so a value of 9 = 1 | 8 combines
				// EdgeLeft and EdgeBottom. An override can test one edge with a mask, e.g.
				// (edgeFlags & EdgeBottom) != 0 is true for 9.
				if (id_onEdgeDragStarted_II == IntPtr.Zero)
					id_onEdgeDragStarted_II = JNIEnv.GetMethodID (class_ref, "onEdgeDragStarted", "(II)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onEdgeDragStarted_II, new JValue (edgeFlags), new JValue (pointerId));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onEdgeDragStarted_II, new JValue (edgeFlags), new JValue (pointerId));
			}

			static Delegate cb_onEdgeLock_I;
#pragma warning disable 0169
			static Delegate GetOnEdgeLock_IHandler ()
			{
				if (cb_onEdgeLock_I == null)
					cb_onEdgeLock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnEdgeLock_I);
				return cb_onEdgeLock_I;
			}

			/// <summary>
			/// Java-to-C# entry for onEdgeLock. The edge flags go in, and the override's bool comes
			/// back.
			/// </summary>
			static bool n_OnEdgeLock_I (IntPtr jnienv, IntPtr native__this, int edgeFlags)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnEdgeLock (edgeFlags);
			}
#pragma warning restore 0169

			static IntPtr id_onEdgeLock_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeLock' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onEdgeLock", "(I)Z", "GetOnEdgeLock_IHandler")]
			public virtual bool OnEdgeLock (int edgeFlags)
			{
				// ID for "(I)Z". Besides TryCaptureView, this is the only Callback method with a
				// boolean result.
				if (id_onEdgeLock_I == IntPtr.Zero)
					id_onEdgeLock_I = JNIEnv.GetMethodID (class_ref, "onEdgeLock", "(I)Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onEdgeLock_I, new JValue (edgeFlags));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onEdgeLock_I, new JValue (edgeFlags));
			}

			static Delegate cb_onEdgeTouched_II;
#pragma warning disable 0169
			static Delegate GetOnEdgeTouched_IIHandler ()
			{
				if (cb_onEdgeTouched_II == null)
					cb_onEdgeTouched_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnEdgeTouched_II);
				return cb_onEdgeTouched_II;
			}

			/// <summary>
			/// Forwards edgeFlags and pointerId to OnEdgeTouched. It shares the "(II)V" shape with
			/// onEdgeDragStarted, but each has its own delegate and ID.
			/// </summary>
			static void n_OnEdgeTouched_II (IntPtr jnienv, IntPtr native__this, int edgeFlags, int pointerId)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEdgeTouched (edgeFlags, pointerId);
			}
#pragma warning restore 0169

			static IntPtr id_onEdgeTouched_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeTouched' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onEdgeTouched", "(II)V", "GetOnEdgeTouched_IIHandler")]
			public virtual void OnEdgeTouched (int edgeFlags, int pointerId)
			{
				if (id_onEdgeTouched_II == IntPtr.Zero)
					id_onEdgeTouched_II = JNIEnv.GetMethodID (class_ref, "onEdgeTouched", "(II)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onEdgeTouched_II, new JValue (edgeFlags), new JValue (pointerId));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onEdgeTouched_II, new JValue (edgeFlags), new JValue (pointerId));
			}

			static Delegate cb_onViewCaptured_Landroid_view_View_I;
#pragma warning disable 0169
			static Delegate GetOnViewCaptured_Landroid_view_View_IHandler ()
			{
				if (cb_onViewCaptured_Landroid_view_View_I == null)
					cb_onViewCaptured_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewCaptured_Landroid_view_View_I);
				return cb_onViewCaptured_Landroid_view_View_I;
			}

			/// <summary>
			/// Wraps the captured child with DoNotTransfer and forwards it with the pointer ID, so
			/// a C# override receives the view and pointer that Java reported.
			/// </summary>
			static void n_OnViewCaptured_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedChild, int activePointerId)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View capturedChild = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_capturedChild, JniHandleOwnership.DoNotTransfer);
				__this.OnViewCaptured (capturedChild, activePointerId);
			}
#pragma warning restore 0169

			static IntPtr id_onViewCaptured_Landroid_view_View_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onViewCaptured' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("onViewCaptured", "(Landroid/view/View;I)V", "GetOnViewCaptured_Landroid_view_View_IHandler")]
			public virtual void OnViewCaptured (global::Android.Views.View capturedChild, int activePointerId)
			{
				// ID for "(Landroid/view/View;I)V", the same argument shape as the helper's
				// CaptureChildView and TryCaptureView's parameters.
				if (id_onViewCaptured_Landroid_view_View_I == IntPtr.Zero)
					id_onViewCaptured_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onViewCaptured", "(Landroid/view/View;I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onViewCaptured_Landroid_view_View_I, new JValue (capturedChild), new JValue (activePointerId));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onViewCaptured_Landroid_view_View_I, new JValue (capturedChild), new JValue (activePointerId));
			}

			static Delegate cb_onViewDragStateChanged_I;
#pragma warning disable 0169
			static Delegate GetOnViewDragStateChanged_IHandler ()
			{
				if (cb_onViewDragStateChanged_I == null)
					cb_onViewDragStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDragStateChanged_I);
				return cb_onViewDragStateChanged_I;
			}

			/// <summary>
			/// Forwards the state int unchanged to OnViewDragStateChanged.
			/// </summary>
			static void n_OnViewDragStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnViewDragStateChanged (state);
			}
#pragma warning restore 0169

			static IntPtr id_onViewDragStateChanged_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onViewDragStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onViewDragStateChanged", "(I)V", "GetOnViewDragStateChanged_IHandler")]
			public virtual void OnViewDragStateChanged (int state)
			{
				// state carries the outer class's State values: 0 for StateIdle, 1 for
				// StateDragging, 2 for StateSettling. An override can switch on these constants
				// rather than on raw numbers.
				if (id_onViewDragStateChanged_I == IntPtr.Zero)
					id_onViewDragStateChanged_I = JNIEnv.GetMethodID (class_ref, "onViewDragStateChanged", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onViewDragStateChanged_I, new JValue (state));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onViewDragStateChanged_I, new JValue (state));
			}

			static Delegate cb_onViewPositionChanged_Landroid_view_View_IIII;
#pragma warning disable 0169
			static Delegate GetOnViewPositionChanged_Landroid_view_View_IIIIHandler ()
			{
				if (cb_onViewPositionChanged_Landroid_view_View_IIII == null)
					cb_onViewPositionChanged_Landroid_view_View_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnViewPositionChanged_Landroid_view_View_IIII);
				return cb_onViewPositionChanged_Landroid_view_View_IIII;
			}

			/// <summary>
			/// Wraps the changed view and forwards left, top, dx and dy, in that order, to
			/// OnViewPositionChanged.
			/// </summary>
			static void n_OnViewPositionChanged_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_changedView, int left, int top, int dx, int dy)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View changedView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_changedView, JniHandleOwnership.DoNotTransfer);
				__this.OnViewPositionChanged (changedView, left, top, dx, dy);
			}
#pragma warning restore 0169

			static IntPtr id_onViewPositionChanged_Landroid_view_View_IIII;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onViewPositionChanged' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register ("onViewPositionChanged", "(Landroid/view/View;IIII)V", "GetOnViewPositionChanged_Landroid_view_View_IIIIHandler")]
			public virtual void OnViewPositionChanged (global::Android.Views.View changedView, int left, int top, int dx, int dy)
			{
				// Signature "(Landroid/view/View;IIII)V": the view, then four ints ordered left,
				// top, dx, dy. Keeping this JValue order matters, because any permutation of four
				// ints still matches the signature.
				if (id_onViewPositionChanged_Landroid_view_View_IIII == IntPtr.Zero)
					id_onViewPositionChanged_Landroid_view_View_IIII = JNIEnv.GetMethodID (class_ref, "onViewPositionChanged", "(Landroid/view/View;IIII)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onViewPositionChanged_Landroid_view_View_IIII, new JValue (changedView), new JValue (left), new JValue (top), new JValue (dx), new JValue (dy));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onViewPositionChanged_Landroid_view_View_IIII, new JValue (changedView), new JValue (left), new JValue (top), new JValue (dx), new JValue (dy));
			}

			static Delegate cb_onViewReleased_Landroid_view_View_FF;
#pragma warning disable 0169
			static Delegate GetOnViewReleased_Landroid_view_View_FFHandler ()
			{
				if (cb_onViewReleased_Landroid_view_View_FF == null)
					cb_onViewReleased_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnViewReleased_Landroid_view_View_FF);
				return cb_onViewReleased_Landroid_view_View_FF;
			}

			/// <summary>
			/// Wraps the released child and forwards xvel and yvel as floats, the two F entries in
			/// "(Landroid/view/View;FF)V".
			/// </summary>
			static void n_OnViewReleased_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_releasedChild, float xvel, float yvel)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View releasedChild = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_releasedChild, JniHandleOwnership.DoNotTransfer);
				__this.OnViewReleased (releasedChild, xvel, yvel);
			}
#pragma warning restore 0169

			static IntPtr id_onViewReleased_Landroid_view_View_FF;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='onViewReleased' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
			[Register ("onViewReleased", "(Landroid/view/View;FF)V", "GetOnViewReleased_Landroid_view_View_FFHandler")]
			public virtual void OnViewReleased (global::Android.Views.View releasedChild, float xvel, float yvel)
			{
				// The two floats go in x-then-y order, each as a float JValue so they fit the F
				// slots of the signature.
				if (id_onViewReleased_Landroid_view_View_FF == IntPtr.Zero)
					id_onViewReleased_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "onViewReleased", "(Landroid/view/View;FF)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onViewReleased_Landroid_view_View_FF, new JValue (releasedChild), new JValue (xvel), new JValue (yvel));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onViewReleased_Landroid_view_View_FF, new JValue (releasedChild), new JValue (xvel), new JValue (yvel));
			}

			/// <summary>
			/// Delegate for tryCaptureView, the one abstract member. Callback gives it no C# body,
			/// so every C# subclass must implement it, and Java's calls land in that implementation
			/// through this handler.
			/// </summary>
			static Delegate cb_tryCaptureView_Landroid_view_View_I;
#pragma warning disable 0169
			static Delegate GetTryCaptureView_Landroid_view_View_IHandler ()
			{
				if (cb_tryCaptureView_Landroid_view_View_I == null)
					cb_tryCaptureView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_TryCaptureView_Landroid_view_View_I);
				return cb_tryCaptureView_Landroid_view_View_I;
			}

			/// <summary>
			/// Wraps the child with DoNotTransfer, calls the subclass's TryCaptureView, and returns
			/// its bool to Java. Callback has no id_ field for this method, because an abstract
			/// member has no base implementation to call through JNI.
			/// </summary>
			static bool n_TryCaptureView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_child, int pointerId)
			{
				global::Android.Support.V4.Widget.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Widget.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View child = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_child, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.TryCaptureView (child, pointerId);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='tryCaptureView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("tryCaptureView", "(Landroid/view/View;I)Z", "GetTryCaptureView_Landroid_view_View_IHandler")]
			public abstract bool TryCaptureView (global::Android.Views.View child, int pointerId);
		}

		/// <summary>
		/// Concrete wrapper for Java callback objects that have no C# subclass behind them.
		/// Callback is abstract and cannot be instantiated, so this class supplies the one missing
		/// member. It is registered under the same Java class name, so it maps to the Java callback
		/// class itself.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/widget/ViewDragHelper$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : Callback {

			/// <summary>
			/// Only wraps an existing handle and never creates a Java object.
			/// </summary>
			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker's own cache for tryCaptureView. Callback has none, because its
			/// declaration of the method is abstract.
			/// </summary>
			static IntPtr id_tryCaptureView_Landroid_view_View_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ViewDragHelper.Callback']/method[@name='tryCaptureView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("tryCaptureView", "(Landroid/view/View;I)Z", "GetTryCaptureView_Landroid_view_View_IHandler")]
			public override bool TryCaptureView (global::Android.Views.View child, int pointerId)
			{
				// The ID is resolved on Callback.class_ref, the Java callback class where
				// tryCaptureView is declared.
				if (id_tryCaptureView_Landroid_view_View_I == IntPtr.Zero)
					id_tryCaptureView_Landroid_view_View_I = JNIEnv.GetMethodID (Callback.class_ref, "tryCaptureView", "(Landroid/view/View;I)Z");
				// Always a virtual call, with no threshold check. The wrapped object is a Java
				// implementation, so virtual dispatch reaches its tryCaptureView, and no C#
				// override sits underneath that could recurse.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_tryCaptureView_Landroid_view_View_I, new JValue (child), new JValue (pointerId));
				return __ret;
			}

			/// <summary>
			/// Returning CallbackInvoker makes GetType() == ThresholdType true for invoker
			/// instances. Every inherited Callback member therefore takes the virtual JNI path and
			/// reaches the Java object's own overrides instead of the Java defaults.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (CallbackInvoker); }
			}

		}
	}
}
