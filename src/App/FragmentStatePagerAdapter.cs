/*
 * Binds the Java FragmentStatePagerAdapter, which pages through fragments that a subclass
 * supplies: the page count (Count) and the fragment at a position (GetItem). Java calls arrive
 * through the cached delegates that the Register attributes name, so a managed subclass answers
 * the Java side; FragmentStatePagerAdapterInvoker wraps an adapter that was made in Java.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	[global::Android.Runtime.Register ("android/support/v4/app/FragmentStatePagerAdapter", DoNotGenerateAcw=true)]
	public abstract class FragmentStatePagerAdapter : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/app/FragmentStatePagerAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FragmentStatePagerAdapter); }
		}

		protected FragmentStatePagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives a managed subclass a Java peer of its own Java type, so that Java's getCount and
		/// getItem reach its overrides.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected FragmentStatePagerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.FragmentStatePagerAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentStatePagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		static Delegate cb_getItem_I;
#pragma warning disable 0169
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
			return cb_getItem_I;
		}

		/// <summary>
		/// Returns the managed fragment to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Android.Support.V4.App.FragmentStatePagerAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentStatePagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetItem (position));
		}
#pragma warning restore 0169

		[Register ("getItem", "(I)Landroid/support/v4/app/Fragment;", "GetGetItem_IHandler")]
		public abstract global::Android.Support.V4.App.Fragment GetItem (int position);
	}
}
#pragma warning restore 1591
