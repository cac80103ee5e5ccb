/*
 * Forwards the adapter's page count and per-position fragment lookup to the Java object behind
 * Handle through JNI. Each Java method ID is looked up on first use and cached in a static field
 * that all instances share.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Android.Support.V4.App
{
	[global::Android.Runtime.RegisterAttribute ("android/support/v4/app/FragmentStatePagerAdapter", DoNotGenerateAcw=true)]
	class FragmentStatePagerAdapterInvoker : global::Android.Support.V4.App.FragmentStatePagerAdapter
	{
		static IntPtr id_getItem_I;
		static IntPtr id_getCount;

		public FragmentStatePagerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (FragmentStatePagerAdapterInvoker); }
		}

		public override int Count {
			[global::Android.Runtime.RegisterAttribute ("getCount", "()I", "GetGetCountHandler")]
			get {
				// A zero ID means the method has not yet been looked up, so the lookup runs once
				// and later calls reuse the cached ID.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getCount);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getItem", "(I)Landroid/support/v4/app/Fragment;", "GetGetItem_IHandler")]
		public override global::Android.Support.V4.App.Fragment GetItem (int position)
		{
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Landroid/support/v4/app/Fragment;");
			// Passes position as the Java int argument. TransferLocalRef gives the returned local
			// JNI reference to the managed Fragment wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (JNIEnv.CallObjectMethod  (Handle, id_getItem_I, new JValue (position)), JniHandleOwnership.TransferLocalRef);
		}

	}
}
