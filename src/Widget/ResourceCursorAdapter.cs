/*
 * Binds the Java ResourceCursorAdapter class to a managed type, so that managed code can create,
 * subclass and call the Java adapter through JNI. Each public constructor allocates a Java object
 * and attaches it to the managed instance. The outgoing methods look up a Java method ID once,
 * store it in a static field, and then call into Java. The static n_ callbacks and their handler
 * getters carry calls the other way, from Java to the managed virtual methods.
 * ResourceCursorAdapterInvoker wraps Java objects that have no managed subclass behind them, and
 * it supplies the abstract BindView.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Widget {
	[Register ("android/support/v4/widget/ResourceCursorAdapter", DoNotGenerateAcw=true)]
	public abstract class ResourceCursorAdapter : CursorAdapter {
		/// <summary>
		/// Stores the Java class reference that FindClass fills in through the ref argument; `new`
		/// hides the inherited field so this type keeps its own class rather than the base
		/// adapter's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hands the cache field to FindClass by ref, so the lookup can be stored there and reused
		/// by every method-ID lookup and nonvirtual call below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/widget/ResourceCursorAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that nonvirtual calls dispatch to when a managed subclass invokes a
		/// base implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType() to choose between virtual and nonvirtual
		/// dispatch; the invoker overrides it so that wrapped Java objects take the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceCursorAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object and creates nothing; transfer tells the wrapper whether it
		/// now owns the handle.
		/// </summary>
		protected ResourceCursorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up the first time it is needed and then shared by every
		/// instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILandroid_database_Cursor_;
		[Register (".ctor", "(Landroid/content/Context;ILandroid/database/Cursor;)V", "")]
		public unsafe ResourceCursorAdapter (global::Android.Content.Context context, int layout, global::Android.Database.ICursor c) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the constructor returns early so that no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the object is created from GetType(), so Java builds an
			// instance of the subclass's own registered Java type and its overridden methods reach
			// the managed overrides.
			if (GetType () != typeof (ResourceCursorAdapter)) {
				// SetHandle adopts the local reference between the allocate step and the construct
				// step, so the managed object is already bound before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILandroid/database/Cursor;)V", new JValue (context), new JValue (layout), new JValue (c)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILandroid/database/Cursor;)V", new JValue (context), new JValue (layout), new JValue (c));
				return;
			}

			if (id_ctor_Landroid_content_Context_ILandroid_database_Cursor_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILandroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILandroid/database/Cursor;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_, new JValue (context), new JValue (layout), new JValue (c)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_, new JValue (context), new JValue (layout), new JValue (c));
		}

		/// <summary>
		/// Method ID for the constructor that also takes autoRequery, cached in the same way as the
		/// three-argument one.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILandroid_database_Cursor_Z;
		[Register (".ctor", "(Landroid/content/Context;ILandroid/database/Cursor;Z)V", "")]
		public unsafe ResourceCursorAdapter (global::Android.Content.Context context, int layout, global::Android.Database.ICursor c, bool autoRequery) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Follows the same subclass path as the three-argument constructor, with the boolean
			// appended to the JNI signature and the arguments.
			if (GetType () != typeof (ResourceCursorAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILandroid/database/Cursor;Z)V", new JValue (context), new JValue (layout), new JValue (c), new JValue (autoRequery)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILandroid/database/Cursor;Z)V", new JValue (context), new JValue (layout), new JValue (c), new JValue (autoRequery));
				return;
			}

			if (id_ctor_Landroid_content_Context_ILandroid_database_Cursor_Z == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILandroid_database_Cursor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILandroid/database/Cursor;Z)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_Z, new JValue (context), new JValue (layout), new JValue (c), new JValue (autoRequery)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_Z, new JValue (context), new JValue (layout), new JValue (c), new JValue (autoRequery));
		}

		/// <summary>
		/// Method ID for the constructor that takes an int flags value in place of the boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILandroid_database_Cursor_I;
		[Register (".ctor", "(Landroid/content/Context;ILandroid/database/Cursor;I)V", "")]
		public unsafe ResourceCursorAdapter (global::Android.Content.Context context, int layout, global::Android.Database.ICursor c, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same creation path again; the signature ends in I, so the Java overload taking an
			// int is the one chosen.
			if (GetType () != typeof (ResourceCursorAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILandroid/database/Cursor;I)V", new JValue (context), new JValue (layout), new JValue (c), new JValue (flags)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILandroid/database/Cursor;I)V", new JValue (context), new JValue (layout), new JValue (c), new JValue (flags));
				return;
			}

			if (id_ctor_Landroid_content_Context_ILandroid_database_Cursor_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILandroid_database_Cursor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILandroid/database/Cursor;I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_I, new JValue (context), new JValue (layout), new JValue (c), new JValue (flags)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILandroid_database_Cursor_I, new JValue (context), new JValue (layout), new JValue (c), new JValue (flags));
		}

		/// <summary>
		/// Delegate handed to the runtime when Java's newView is bound to managed code; it is
		/// created once and then reused.
		/// </summary>
		static Delegate cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in NewView's Register attribute; the runtime calls it to obtain the callback that
		/// Java invokes when it needs a new row view.
		/// </summary>
		static Delegate GetNewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ == null)
				cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_);
			return cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Turns each JNI handle into its managed wrapper without taking ownership, since the
		/// caller keeps those references. It then calls the virtual NewView, so any managed
		/// override runs, and returns the resulting view to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cursor, IntPtr native_parent)
		{
			ResourceCursorAdapter __this = global::Java.Lang.Object.GetObject<ResourceCursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewView (context, cursor, parent));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// newView method ID, filled on first use by any instance.
		/// </summary>
		static IntPtr id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
		[Register ("newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;", "GetNewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View NewView (global::Android.Content.Context context, global::Android.Database.ICursor cursor, global::Android.Views.ViewGroup parent)
		{
			if (id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;");
			// Example: a subclass MyAdapter whose NewView calls base. GetType() is MyAdapter while
			// ThresholdType is ResourceCursorAdapter, so the call is nonvirtual and runs Java's
			// implementation, instead of dispatching back through n_NewView into the override. The
			// returned local reference is adopted by the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_, new JValue (context), new JValue (cursor), new JValue (parent)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_, new JValue (context), new JValue (cursor), new JValue (parent)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setDropDownViewResource.
		/// </summary>
		static Delegate cb_setDropDownViewResource_I;
#pragma warning disable 0169
		static Delegate GetSetDropDownViewResource_IHandler ()
		{
			if (cb_setDropDownViewResource_I == null)
				cb_setDropDownViewResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDropDownViewResource_I);
			return cb_setDropDownViewResource_I;
		}

		/// <summary>
		/// Routes a Java call to the managed virtual method, so that a subclass override sees the
		/// new drop-down layout id.
		/// </summary>
		static void n_SetDropDownViewResource_I (IntPtr jnienv, IntPtr native__this, int dropDownLayout)
		{
			ResourceCursorAdapter __this = global::Java.Lang.Object.GetObject<ResourceCursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDropDownViewResource (dropDownLayout);
		}
#pragma warning restore 0169

		/// <summary>
		/// setDropDownViewResource method ID, looked up once.
		/// </summary>
		static IntPtr id_setDropDownViewResource_I;
		[Register ("setDropDownViewResource", "(I)V", "GetSetDropDownViewResource_IHandler")]
		public virtual unsafe void SetDropDownViewResource (int dropDownLayout)
		{
			if (id_setDropDownViewResource_I == IntPtr.Zero)
				id_setDropDownViewResource_I = JNIEnv.GetMethodID (class_ref, "setDropDownViewResource", "(I)V");
			// Uses the same dispatch choice as NewView: virtual for the invoker, and nonvirtual
			// into the Java base when called from a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDropDownViewResource_I, new JValue (dropDownLayout));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDropDownViewResource_I, new JValue (dropDownLayout));
		}

		/// <summary>
		/// Cached callback delegate for Java calls to setViewResource.
		/// </summary>
		static Delegate cb_setViewResource_I;
#pragma warning disable 0169
		static Delegate GetSetViewResource_IHandler ()
		{
			if (cb_setViewResource_I == null)
				cb_setViewResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewResource_I);
			return cb_setViewResource_I;
		}

		/// <summary>
		/// Lets Java's setViewResource reach a managed override, passing the layout id through
		/// unchanged.
		/// </summary>
		static void n_SetViewResource_I (IntPtr jnienv, IntPtr native__this, int layout)
		{
			ResourceCursorAdapter __this = global::Java.Lang.Object.GetObject<ResourceCursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetViewResource (layout);
		}
#pragma warning restore 0169

		/// <summary>
		/// setViewResource method ID, looked up once.
		/// </summary>
		static IntPtr id_setViewResource_I;
		[Register ("setViewResource", "(I)V", "GetSetViewResource_IHandler")]
		public virtual unsafe void SetViewResource (int layout)
		{
			if (id_setViewResource_I == IntPtr.Zero)
				id_setViewResource_I = JNIEnv.GetMethodID (class_ref, "setViewResource", "(I)V");
			// Nonvirtual for subclasses, so an override that calls base reaches Java's
			// implementation rather than recursing into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setViewResource_I, new JValue (layout));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setViewResource_I, new JValue (layout));
		}

	}

	//
	// This class is responsible for providing a concrete implementation of abstract
	// methods in ResourceCursorAdapter
	//
	[global::Android.Runtime.Register ("android/support/v4/widget/ResourceCursorAdapter", DoNotGenerateAcw=true)]
	internal class ResourceCursorAdapterInvoker : ResourceCursorAdapter {
		/// <summary>
		/// This class's own cache for the bindView method ID, which the abstract base never looks
		/// up.
		/// </summary>
		private static IntPtr id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;

		/// <summary>
		/// Makes GetType() equal ThresholdType for invoker instances, so inherited methods use
		/// virtual calls and reach whatever Java class the wrapped object really is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceCursorAdapterInvoker); }
		}

		/// <summary>
		/// The only constructor: it attaches a Java object that already exists, reached through the
		/// handle, and allocates nothing in Java.
		/// </summary>
		public ResourceCursorAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.widget']/class[@name='ResourceCursorAdapter']/method[@name='bindView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.database.Cursor']]"
		[global::Android.Runtime.Register ("bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V", "GetBindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_Handler")]
		public override unsafe void BindView (global::Android.Views.View view, global::Android.Content.Context context, global::Android.Database.ICursor cursor)
		{
			if (id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ == IntPtr.Zero)
				id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V");

			// Always a virtual call, so the wrapped Java object's own bindView implementation
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_, new JValue (view), new JValue (context), new JValue (cursor));
		}

	}
}
