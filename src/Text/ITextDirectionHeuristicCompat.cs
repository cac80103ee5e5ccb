/*
 * Binds the Java interface that decides the direction of a run of text. A managed implementation
 * passed to BidiFormatter is called back from Java through the connector named in the Register
 * attribute of IsRtl; a Java implementation with no managed type is wrapped by the Invoker, which
 * forwards IsRtl to the Java object through JNI.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Text
{
	[Register ("android/support/v4/text/TextDirectionHeuristicCompat", "", "Android.Support.V4.Text.ITextDirectionHeuristicCompatInvoker")]
	public interface ITextDirectionHeuristicCompat : IJavaObject {
		/// <summary>
		/// Whether the count chars of array from start read right to left.
		/// </summary>
		[Register ("isRtl", "([CII)Z", "GetIsRtl_arrayCIIHandler:Android.Support.V4.Text.ITextDirectionHeuristicCompatInvoker, Xamarin.Android.Support.v4")]
		bool IsRtl (char[] array, int start, int count);
	}

	[global::Android.Runtime.Register ("android/support/v4/text/TextDirectionHeuristicCompat", DoNotGenerateAcw=true)]
	internal class ITextDirectionHeuristicCompatInvoker : global::Java.Lang.Object, ITextDirectionHeuristicCompat {

		static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/text/TextDirectionHeuristicCompat");
		/// <summary>
		/// Global reference to the wrapped object's own class, where the method IDs are looked up.
		/// </summary>
		IntPtr class_ref;

		public static ITextDirectionHeuristicCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextDirectionHeuristicCompat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.text.TextDirectionHeuristicCompat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITextDirectionHeuristicCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITextDirectionHeuristicCompatInvoker); }
		}

		static Delegate cb_isRtl_arrayCII;
#pragma warning disable 0169
		static Delegate GetIsRtl_arrayCIIHandler ()
		{
			if (cb_isRtl_arrayCII == null)
				cb_isRtl_arrayCII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_IsRtl_arrayCII);
			return cb_isRtl_arrayCII;
		}

		/// <summary>
		/// Java calls this for a managed implementation: the Java char array is copied into a
		/// managed one without taking the caller's reference.
		/// </summary>
		static bool n_IsRtl_arrayCII (IntPtr jnienv, IntPtr native__this, IntPtr native_array, int start, int count)
		{
			ITextDirectionHeuristicCompat __this = global::Java.Lang.Object.GetObject<ITextDirectionHeuristicCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] array = (char[]) JNIEnv.GetArray (native_array, JniHandleOwnership.DoNotTransfer, typeof (char));
			return __this.IsRtl (array, start, count);
		}
#pragma warning restore 0169

		IntPtr id_isRtl_arrayCII;
		public unsafe bool IsRtl (char[] array, int start, int count)
		{
			if (id_isRtl_arrayCII == IntPtr.Zero)
				id_isRtl_arrayCII = JNIEnv.GetMethodID (class_ref, "isRtl", "([CII)Z");
			IntPtr native_array = JNIEnv.NewArray (array);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isRtl_arrayCII, new JValue (native_array), new JValue (start), new JValue (count));
			JNIEnv.DeleteLocalRef (native_array);
			return __ret;
		}
	}
}
