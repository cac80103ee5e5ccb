/*
 * Binds the Java support Fragment, the base of ListFragment and the page type that
 * FragmentStatePagerAdapter hands out. The class handle is looked up once through class_ref; a
 * managed subclass gets a Java peer of its own so that Java calls reach its overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	[global::Android.Runtime.Register ("android/support/v4/app/Fragment", DoNotGenerateAcw=true)]
	public class Fragment : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/app/Fragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Fragment); }
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Fragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass needs a Java peer of its own Java type so that its overrides are called.
			if (GetType () != typeof (Fragment)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
#pragma warning restore 1591
