/*
 * Binds the support CursorAdapter, the abstract base of ResourceCursorAdapter: a list adapter whose
 * Count, GetItemId and GetView call the Java side, so a list asks it for its rows. For each cursor
 * row the Java side asks newView for a row view and then bindView to fill it. Both are abstract
 * here; their static Get...Handler methods, named by the Register attributes, build and cache the
 * delegates whose n_ methods let Java reach a managed subclass's overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.Widget {
	[global::Android.Runtime.Register ("android/support/v4/widget/CursorAdapter", DoNotGenerateAcw=true)]
	public abstract class CursorAdapter : global::Java.Lang.Object, global::Android.Widget.IListAdapter {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/widget/CursorAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CursorAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java adapter; subclasses create their Java peer themselves.
		/// </summary>
		protected CursorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getCount;
		public int Count {
			[Register ("getCount", "()I", "")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount);
			}
		}

		static IntPtr id_getItemId_I;
		/// <summary>
		/// The row's id, read by the Java side from the cursor's _id column.
		/// </summary>
		[Register ("getItemId", "(I)J", "")]
		public long GetItemId (int position)
		{
			if (id_getItemId_I == IntPtr.Zero)
				id_getItemId_I = JNIEnv.GetMethodID (class_ref, "getItemId", "(I)J");
			return JNIEnv.CallLongMethod (Handle, id_getItemId_I, new JValue (position));
		}

		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		/// <summary>
		/// The row's view, made by newView unless convertView is given and filled by bindView; the
		/// wrapper takes the returned local reference.
		/// </summary>
		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		public global::Android.Views.View GetView (int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
		{
			if (id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView_ILandroid_view_View_Landroid_view_ViewGroup_, new JValue (position), new JValue (convertView), new JValue (parent)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetNewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ == null)
				cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_);
			return cb_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
		}

		static IntPtr n_NewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cursor, IntPtr native_parent)
		{
			CursorAdapter __this = global::Java.Lang.Object.GetObject<CursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewView (context, cursor, parent));
		}
#pragma warning restore 0169

		[Register ("newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;", "GetNewView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_Handler")]
		public abstract global::Android.Views.View NewView (global::Android.Content.Context context, global::Android.Database.ICursor cursor, global::Android.Views.ViewGroup parent);

		static Delegate cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetBindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_Handler ()
		{
			if (cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ == null)
				cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_);
			return cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;
		}

		/// <summary>
		/// Wraps the row view, context and cursor without taking their references, which stay
		/// with Java, and hands them to the managed BindView.
		/// </summary>
		static void n_BindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_context, IntPtr native_cursor)
		{
			CursorAdapter __this = global::Java.Lang.Object.GetObject<CursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			__this.BindView (view, context, cursor);
		}
#pragma warning restore 0169

		[Register ("bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V", "GetBindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_Handler")]
		public abstract void BindView (global::Android.Views.View view, global::Android.Content.Context context, global::Android.Database.ICursor cursor);
	}
}
#pragma warning restore 1591
