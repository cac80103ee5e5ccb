/*
 * Exposes the Java list fragment to C# by forwarding each property and method through JNI to the
 * Java object behind Handle, and by forwarding Java calls on overridable methods back into C#.
 * Method IDs and the class reference are looked up on first use and cached in static fields shared
 * by all instances. Each member compares the runtime type with ListFragment to choose a virtual or
 * non-virtual Java call. Each overridable member also has a cached callback delegate, named in its
 * Register attribute, through which a Java subclass peer reaches the C# override. A constructor
 * must attach a Java instance before any member is used, since every call goes through Handle.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	/// <summary>
	/// Maps this type to the existing Java class of that name; DoNotGenerateAcw means no Java
	/// wrapper class is built for ListFragment itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("android/support/v4/app/ListFragment", DoNotGenerateAcw=true)]
	public class ListFragment : global::Android.Support.V4.App.Fragment {
		/// <summary>
		/// Cached Java class reference, zero until class_ref is first read; it hides the base class
		/// field of the same name so this type resolves its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached value
				// on later reads, so the class lookup is not repeated.
				return JNIEnv.FindClass ("android/support/v4/app/ListFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the instance is a C# subclass; see the
		/// GetType() checks in each member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). When they are equal the object is exactly
		/// ListFragment and an ordinary virtual Java call is used; any subclass type takes the
		/// non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ListFragment); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the reference in javaReference.
		/// </summary>
		protected ListFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved once and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe ListFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java class registered for that subclass is instantiated
			// instead of the base Java class, so Java calls to overridden methods reach the
			// subclass; "()V" selects its no-argument constructor.
			if (GetType () != typeof (ListFragment)) {
				// StartCreateInstance allocates the object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the constructor on it.
				SetHandle(JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// When the type is exactly ListFragment, the <init> ID is resolved once, and the
			// object is then allocated and constructed in the same two steps as above.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for getListAdapter, resolved on first use of the ListAdapter getter.
		/// </summary>
		static IntPtr id_getListAdapter;
		/// <summary>
		/// Delegate wrapping n_GetListAdapter, kept in a static field so it is built only once and
		/// stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getListAdapter;
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it to get the callback that
		/// it binds to getListAdapter on a Java subclass peer.
		/// </summary>
		static Delegate GetGetListAdapterHandler ()
		{
			if (cb_getListAdapter == null)
				cb_getListAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListAdapter);
			return cb_getListAdapter;
		}

		/// <summary>
		/// Runs when Java calls getListAdapter on a subclass peer: it finds the C# wrapper for
		/// native__this and reads its ListAdapter, so a C# override of the property runs.
		/// </summary>
		static IntPtr n_GetListAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, and the
			// wrapper must not release it.
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The adapter is handed back as a new local reference, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.ListAdapter);
		}

		/// <summary>
		/// Setter counterpart: ID and delegate for setListAdapter, filled on first use like those
		/// above.
		/// </summary>
		static IntPtr id_setListAdapter_Landroid_widget_ListAdapter_;
		static Delegate cb_setListAdapter_Landroid_widget_ListAdapter_;
		static Delegate GetSetListAdapter_Landroid_widget_ListAdapter_Handler ()
		{
			if (cb_setListAdapter_Landroid_widget_ListAdapter_ == null)
				cb_setListAdapter_Landroid_widget_ListAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListAdapter_Landroid_widget_ListAdapter_);
			return cb_setListAdapter_Landroid_widget_ListAdapter_;
		}

		static void n_SetListAdapter_Landroid_widget_ListAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming adapter is wrapped without taking ownership and then assigned through
			// the property, so a C# override of the setter runs.
			global::Android.Widget.IListAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.ListAdapter = adapter;
		}

		static IntPtr id_getListView;
		static Delegate cb_getListView;
		static Delegate GetGetListViewHandler ()
		{
			if (cb_getListView == null)
				cb_getListView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListView);
			return cb_getListView;
		}

		/// <summary>
		/// Returns the C# ListView to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetListView (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ListView);
		}

		static IntPtr id_getSelectedItemId;
		static Delegate cb_getSelectedItemId;
		static Delegate GetGetSelectedItemIdHandler ()
		{
			if (cb_getSelectedItemId == null)
				cb_getSelectedItemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSelectedItemId);
			return cb_getSelectedItemId;
		}

		/// <summary>
		/// A long crosses JNI as-is, so the value is returned directly with no handle conversion.
		/// </summary>
		static long n_GetSelectedItemId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedItemId;
		}

		static IntPtr id_getSelectedItemPosition;
		static Delegate cb_getSelectedItemPosition;
		static Delegate GetGetSelectedItemPositionHandler ()
		{
			if (cb_getSelectedItemPosition == null)
				cb_getSelectedItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedItemPosition);
			return cb_getSelectedItemPosition;
		}

		/// <summary>
		/// Same as the selected ID, for the int position.
		/// </summary>
		static int n_GetSelectedItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedItemPosition;
		}

		static IntPtr id_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ;
		static Delegate cb_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ;
		static Delegate GetOnListItemClick_Landroid_widget_ListView_Landroid_view_View_IJHandler ()
		{
			if (cb_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ == null)
				cb_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_OnListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ);
			return cb_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ;
		}

		/// <summary>
		/// The clicked ListView and item View are wrapped without taking ownership; position and id
		/// pass through unchanged to the C# OnListItemClick.
		/// </summary>
		static void n_OnListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_l, IntPtr native_v, int position, long id)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ListView l = global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (native_l, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnListItemClick (l, v, position, id);
		}

		static IntPtr id_setEmptyText_Ljava_lang_CharSequence_;
		static Delegate cb_setEmptyText_Ljava_lang_CharSequence_;
		static Delegate GetSetEmptyText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setEmptyText_Ljava_lang_CharSequence_ == null)
				cb_setEmptyText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmptyText_Ljava_lang_CharSequence_);
			return cb_setEmptyText_Ljava_lang_CharSequence_;
		}

		static void n_SetEmptyText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text arrives as a CharSequence reference and is dispatched to the ICharSequence
			// overload, not the string one.
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.SetEmptyText (text);
		}

		static IntPtr id_setListShown_Z;
		static Delegate cb_setListShown_Z;
		static Delegate GetSetListShown_ZHandler ()
		{
			if (cb_setListShown_Z == null)
				cb_setListShown_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetListShown_Z);
			return cb_setListShown_Z;
		}

		/// <summary>
		/// The boolean arrives already converted and is forwarded to the virtual SetListShown.
		/// </summary>
		static void n_SetListShown_Z (IntPtr jnienv, IntPtr native__this, bool shown)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetListShown (shown);
		}

		static IntPtr id_setListShownNoAnimation_Z;
		static Delegate cb_setListShownNoAnimation_Z;
		static Delegate GetSetListShownNoAnimation_ZHandler ()
		{
			if (cb_setListShownNoAnimation_Z == null)
				cb_setListShownNoAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetListShownNoAnimation_Z);
			return cb_setListShownNoAnimation_Z;
		}

		/// <summary>
		/// Same forwarding, to the no-animation variant.
		/// </summary>
		static void n_SetListShownNoAnimation_Z (IntPtr jnienv, IntPtr native__this, bool shown)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetListShownNoAnimation (shown);
		}

		static IntPtr id_setSelection_I;
		static Delegate cb_setSelection_I;
		static Delegate GetSetSelection_IHandler ()
		{
			if (cb_setSelection_I == null)
				cb_setSelection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelection_I);
			return cb_setSelection_I;
		}

		/// <summary>
		/// Forwards the position unchanged to the virtual SetSelection.
		/// </summary>
		static void n_SetSelection_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Android.Support.V4.App.ListFragment __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.ListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection (position);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='getListAdapter' and count(parameter)=0]"
		public virtual unsafe global::Android.Widget.IListAdapter ListAdapter {
			// Links the getter to Java getListAdapter and its JNI signature, and names
			// GetGetListAdapterHandler as the connector used for overrides.
			[global::Android.Runtime.RegisterAttribute ("getListAdapter", "()Landroid/widget/ListAdapter;", "GetGetListAdapterHandler")]
			get {
				// The ID is resolved against class_ref, the base Java class, so the same ID serves
				// both the virtual and non-virtual calls below.
				if (id_getListAdapter == IntPtr.Zero)
					id_getListAdapter = JNIEnv.GetMethodID (class_ref, "getListAdapter", "()Landroid/widget/ListAdapter;");
				// A subclass gets a non-virtual call because a virtual one would reach the Java
				// subclass peer. That peer forwards back into the C# override, so an override that
				// calls base would recurse without end. TransferLocalRef lets the returned wrapper
				// own the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getListAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getListAdapter), JniHandleOwnership.TransferLocalRef);
			}
			// Connector for setListAdapter overrides, resolved the same way as the getter's.
			[global::Android.Runtime.RegisterAttribute ("setListAdapter", "(Landroid/widget/ListAdapter;)V", "GetSetListAdapter_Landroid_widget_ListAdapter_Handler")]
			set {
				if (id_setListAdapter_Landroid_widget_ListAdapter_ == IntPtr.Zero)
					id_setListAdapter_Landroid_widget_ListAdapter_ = JNIEnv.GetMethodID (class_ref, "setListAdapter", "(Landroid/widget/ListAdapter;)V");
				// Same dispatch rule as the getter; JValue(value) passes the adapter's Java
				// handle.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setListAdapter_Landroid_widget_ListAdapter_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setListAdapter_Landroid_widget_ListAdapter_, new JValue (value));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='getListView' and count(parameter)=0]"
		public virtual unsafe global::Android.Widget.ListView ListView {
			[global::Android.Runtime.RegisterAttribute ("getListView", "()Landroid/widget/ListView;", "GetGetListViewHandler")]
			get {
				if (id_getListView == IntPtr.Zero)
					id_getListView = JNIEnv.GetMethodID (class_ref, "getListView", "()Landroid/widget/ListView;");
				// Same dispatch; the wrapper takes ownership of the returned ListView reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (JNIEnv.CallObjectMethod  (Handle, id_getListView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getListView), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='getSelectedItemId' and count(parameter)=0]"
		public virtual unsafe long SelectedItemId {
			[global::Android.Runtime.RegisterAttribute ("getSelectedItemId", "()J", "GetGetSelectedItemIdHandler")]
			get {
				if (id_getSelectedItemId == IntPtr.Zero)
					id_getSelectedItemId = JNIEnv.GetMethodID (class_ref, "getSelectedItemId", "()J");
				// The long result comes straight from the call, with no reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSelectedItemId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getSelectedItemId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='getSelectedItemPosition' and count(parameter)=0]"
		public virtual unsafe int SelectedItemPosition {
			[global::Android.Runtime.RegisterAttribute ("getSelectedItemPosition", "()I", "GetGetSelectedItemPositionHandler")]
			get {
				if (id_getSelectedItemPosition == IntPtr.Zero)
					id_getSelectedItemPosition = JNIEnv.GetMethodID (class_ref, "getSelectedItemPosition", "()I");
				// The int result uses the same dispatch as above.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSelectedItemPosition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getSelectedItemPosition);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='onListItemClick' and count(parameter)=4 and parameter[1][@type='android.widget.ListView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("onListItemClick", "(Landroid/widget/ListView;Landroid/view/View;IJ)V", "GetOnListItemClick_Landroid_widget_ListView_Landroid_view_View_IJHandler")]
		public virtual unsafe void OnListItemClick (global::Android.Widget.ListView l, global::Android.Views.View v, int position, long id)
		{
			// Resolved once for the four-parameter signature ListView, View, int, long.
			if (id_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ == IntPtr.Zero)
				id_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ = JNIEnv.GetMethodID (class_ref, "onListItemClick", "(Landroid/widget/ListView;Landroid/view/View;IJ)V");
			// Arguments are packed into JValues in Java parameter order. An override that calls
			// base lands here and takes the non-virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ, new JValue (l), new JValue (v), new JValue (position), new JValue (id));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onListItemClick_Landroid_widget_ListView_Landroid_view_View_IJ, new JValue (l), new JValue (v), new JValue (position), new JValue (id));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='setEmptyText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.RegisterAttribute ("setEmptyText", "(Ljava/lang/CharSequence;)V", "GetSetEmptyText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetEmptyText (global::Java.Lang.ICharSequence text)
		{
			// Resolved once, like the other method IDs.
			if (id_setEmptyText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setEmptyText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setEmptyText", "(Ljava/lang/CharSequence;)V");
			// Makes a local reference to a Java CharSequence for text, which must stay valid for
			// the call and be released afterwards.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEmptyText_Ljava_lang_CharSequence_, new JValue (native_text));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setEmptyText_Ljava_lang_CharSequence_, new JValue (native_text));
			// Released only after the Java call returns, because Java needs the reference during
			// the call; without this, each call would leave one more local reference held.
			JNIEnv.DeleteLocalRef (native_text);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='setEmptyText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		public void SetEmptyText (string text)
		{
			// Null stays null, so Java receives a null CharSequence; otherwise the text is wrapped
			// in a new Java String.
			global::Java.Lang.String native_text = text == null ? null : new global::Java.Lang.String (text);
			// The cast selects the ICharSequence overload, so the call goes through the virtual
			// method and any override.
			SetEmptyText ((global::Java.Lang.ICharSequence) native_text);
			// Dispose releases the Java String's reference immediately instead of waiting for
			// garbage collection; the null check covers text == null.
			if (native_text != null)
				native_text.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='setListShown' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setListShown", "(Z)V", "GetSetListShown_ZHandler")]
		public virtual unsafe void SetListShown (bool shown)
		{
			// Z is the JNI code for boolean; the ID is resolved once and dispatched the same way
			// as the other members.
			if (id_setListShown_Z == IntPtr.Zero)
				id_setListShown_Z = JNIEnv.GetMethodID (class_ref, "setListShown", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListShown_Z, new JValue (shown));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setListShown_Z, new JValue (shown));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='setListShownNoAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setListShownNoAnimation", "(Z)V", "GetSetListShownNoAnimation_ZHandler")]
		public virtual unsafe void SetListShownNoAnimation (bool shown)
		{
			// Same pattern as SetListShown, for the variant without animation.
			if (id_setListShownNoAnimation_Z == IntPtr.Zero)
				id_setListShownNoAnimation_Z = JNIEnv.GetMethodID (class_ref, "setListShownNoAnimation", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListShownNoAnimation_Z, new JValue (shown));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setListShownNoAnimation_Z, new JValue (shown));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='ListFragment']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("setSelection", "(I)V", "GetSetSelection_IHandler")]
		public virtual unsafe void SetSelection (int position)
		{
			if (id_setSelection_I == IntPtr.Zero)
				id_setSelection_I = JNIEnv.GetMethodID (class_ref, "setSelection", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelection_I, new JValue (position));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSelection_I, new JValue (position));
		}

	}
}
