/*
 * Exposes the Java text-direction formatter and its builder to managed code by forwarding each
 * member through JNI to the matching Java method. Each class resolves its Java class handle on
 * first use and caches it in a static field. Each member likewise looks up its Java method ID once
 * and reuses it. Managed strings are copied into temporary Java strings, passed as arguments and
 * freed right after the call. Returned Java objects and strings are wrapped or converted, with the
 * local reference handed over. Formatters come from the static GetInstance overloads or from a
 * Builder, whose setters return a builder so calls can be chained before Build.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Lang;
using Java.Util;
using Java.Interop;

namespace Android.Support.V4.Text
{
	/// <summary>
	/// Wraps an existing Java formatter object; DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, so managed code only holds references to instances created on the Java
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("android/support/v4/text/BidiFormatter", DoNotGenerateAcw=true)]
	public sealed class BidiFormatter : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference, zero until class_ref first runs; FindClass fills it through
		/// the ref parameter so the class lookup is done once and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/text/BidiFormatter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// binds, both resolved from the cached class reference and this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BidiFormatter); }
		}

		/// <summary>
		/// Wraps a raw JNI reference; transfer says whether this object takes over the reference or
		/// leaves it with the caller.
		/// </summary>
		internal BidiFormatter(IntPtr javaReference, JniHandleOwnership transfer) 
			: base(javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		public static global::Android.Support.V4.Text.BidiFormatter Instance {
			[Register ("getInstance", "()Landroid/support/v4/text/BidiFormatter;", "GetGetInstanceHandler")]
			 get {
				// The method ID is zero until the first access, looked up then and kept for later
				// calls; every member below follows the same pattern with its own field.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Landroid/support/v4/text/BidiFormatter;");
				// TransferLocalRef hands the local reference returned by the static call to
				// GetObject, which returns a managed wrapper for the Java formatter, so the caller
				// never releases that reference itself.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter> (JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isRtlContext;
		/// <summary>
		/// Calls the Java isRtlContext on this instance's handle and returns what it reports about
		/// the formatter's context direction.
		/// </summary>
		public bool IsRtlContext {
			[Register ("isRtlContext", "()Z", "GetIsRtlContextHandler")]
			 get {
				if (id_isRtlContext == IntPtr.Zero)
					id_isRtlContext = JNIEnv.GetMethodID (class_ref, "isRtlContext", "()Z");
				return JNIEnv.CallBooleanMethod (this.Handle, id_isRtlContext);
			}
		}

		static IntPtr id_getStereoReset;
		/// <summary>
		/// Read-only view of the stereo-reset flag; this class has no setter, so the flag is chosen
		/// through Builder.StereoReset before Build.
		/// </summary>
		public bool StereoReset {
			[Register ("getStereoReset", "()Z", "GetGetStereoResetHandler")]
			 get {
				if (id_getStereoReset == IntPtr.Zero)
					id_getStereoReset = JNIEnv.GetMethodID (class_ref, "getStereoReset", "()Z");
				return JNIEnv.CallBooleanMethod (this.Handle, id_getStereoReset);
			}
		}

		/// <summary>
		/// Kept apart from id_getInstance because JNI tells overloads apart by signature; here the
		/// bool travels as a single JValue argument.
		/// </summary>
		static IntPtr id_getInstance_Z;
		[Register ("getInstance", "(Z)Landroid/support/v4/text/BidiFormatter;", "")]
		public static global::Android.Support.V4.Text.BidiFormatter GetInstance (bool rtlContext)
		{
			if (id_getInstance_Z == IntPtr.Zero)
				id_getInstance_Z = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Z)Landroid/support/v4/text/BidiFormatter;");
			return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter> (JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Z, new JValue (rtlContext)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The locale is passed as the JNI handle of the Java Locale object, and the direction of
		/// the returned formatter is whatever the Java method derives from it.
		/// </summary>
		static IntPtr id_getInstance_Ljava_util_Locale_;
		[Register ("getInstance", "(Ljava/util/Locale;)Landroid/support/v4/text/BidiFormatter;", "")]
		public static global::Android.Support.V4.Text.BidiFormatter GetInstance (global::Java.Util.Locale locale)
		{
			if (id_getInstance_Ljava_util_Locale_ == IntPtr.Zero)
				id_getInstance_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/util/Locale;)Landroid/support/v4/text/BidiFormatter;");
			global::Android.Support.V4.Text.BidiFormatter __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter> (JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Ljava_util_Locale_, new JValue (locale)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_isRtl_Ljava_lang_String_;
		[Register ("isRtl", "(Ljava/lang/String;)Z", "")]
		public bool IsRtl (string str)
		{
			if (id_isRtl_Ljava_lang_String_ == IntPtr.Zero)
				id_isRtl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isRtl", "(Ljava/lang/String;)Z");
			// The managed string is copied into a new Java string held as a local reference;
			// DeleteLocalRef frees it once the boolean result has been read, so repeated calls do
			// not pile up local references.
			IntPtr native_str = JNIEnv.NewString (str);
			bool __ret = JNIEnv.CallBooleanMethod (this.Handle, id_isRtl_Ljava_lang_String_, new JValue (native_str));
			JNIEnv.DeleteLocalRef (native_str);
			return __ret;
		}

		static IntPtr id_unicodeWrap_Ljava_lang_String_;
		[Register ("unicodeWrap", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string UnicodeWrap (string str)
		{
			if (id_unicodeWrap_Ljava_lang_String_ == IntPtr.Zero)
				id_unicodeWrap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unicodeWrap", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_str = JNIEnv.NewString (str);
			// The Java result is converted back to a managed string, and TransferLocalRef lets
			// GetString release the returned local reference; only the argument string is left to
			// delete on the next line.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_unicodeWrap_Ljava_lang_String_, new JValue (native_str)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __ret;
		}

		static IntPtr id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_;
		[Register ("unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;)Ljava/lang/String;", "")]
		public string UnicodeWrap (string str, ITextDirectionHeuristicCompat heuristic)
		{
			if (id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_ == IntPtr.Zero)
				id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_ = JNIEnv.GetMethodID (class_ref, "unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;)Ljava/lang/String;");
			IntPtr native_str = JNIEnv.NewString (str);
			// The heuristic goes across as its Java handle after the string, in the order of the
			// JNI signature; a different argument order would hand the Java method mismatched
			// types.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_, new JValue (native_str), new JValue (heuristic)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __ret;
		}

		/// <summary>
		/// Each overload keeps its own method-ID field because the IDs differ by signature, so
		/// sharing one field would invoke the wrong Java method.
		/// </summary>
		static IntPtr id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_Z;
		[Register ("unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;Z)Ljava/lang/String;", "")]
		public string UnicodeWrap (string str, ITextDirectionHeuristicCompat heuristic, bool isolate)
		{
			if (id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_Z == IntPtr.Zero)
				id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_Z = JNIEnv.GetMethodID (class_ref, "unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;Z)Ljava/lang/String;");
			IntPtr native_str = JNIEnv.NewString (str);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_unicodeWrap_Ljava_lang_String_Landroid_support_v4_text_TextDirectionHeuristicCompat_Z, new JValue (native_str), new JValue (heuristic), new JValue (isolate)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __ret;
		}

		/// <summary>
		/// Same copy, call, convert and delete sequence as the other UnicodeWrap overloads, with
		/// the isolate flag passed as a JNI boolean.
		/// </summary>
		static IntPtr id_unicodeWrap_Ljava_lang_String_Z;
		[Register ("unicodeWrap", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public string UnicodeWrap (string str, bool isolate)
		{
			if (id_unicodeWrap_Ljava_lang_String_Z == IntPtr.Zero)
				id_unicodeWrap_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "unicodeWrap", "(Ljava/lang/String;Z)Ljava/lang/String;");
			IntPtr native_str = JNIEnv.NewString (str);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_unicodeWrap_Ljava_lang_String_Z, new JValue (native_str), new JValue (isolate)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __ret;
		}

		/// <summary>
		/// Collects settings on a Java builder object and produces a formatter through Build; its
		/// class handle cache is separate from the outer class because it names the nested Java
		/// class BidiFormatter$Builder.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/text/BidiFormatter$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/text/BidiFormatter$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder(IntPtr javaReference, JniHandleOwnership transfer) 
				: base(javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// When the runtime type is not Builder itself, creation goes through that type and
				// the signature string instead of the cached constructor ID.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation takes two steps: StartCreateInstance allocates the Java object and
				// SetHandle takes ownership of its local reference, then FinishCreateInstance runs
				// the Java constructor on that handle, so the handle must be set before the second
				// call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_ctor_Z;
			[Register (".ctor", "(Z)V", "")]
			public Builder (bool rtlContext)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (rtlContext)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (rtlContext));
					return;
				}

				// Same two-step creation as the parameterless constructor, with rtlContext passed
				// to both the start and finish calls so the Java constructor receives it.
				if (id_ctor_Z == IntPtr.Zero)
					id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (rtlContext)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (rtlContext));
			}

			static IntPtr id_ctor_Ljava_util_Locale_;
			[Register (".ctor", "(Ljava/util/Locale;)V", "")]
			public Builder (global::Java.Util.Locale locale)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Locale;)V", new JValue (locale)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Locale;)V", new JValue (locale));
					return;
				}

				// The locale's Java handle is passed to both creation steps, as rtlContext is in
				// the previous constructor.
				if (id_ctor_Ljava_util_Locale_ == IntPtr.Zero)
					id_ctor_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Locale;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Locale_, new JValue (locale)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Locale_, new JValue (locale));
			}

			static IntPtr id_build;
			[Register ("build", "()Landroid/support/v4/text/BidiFormatter;", "")]
			public global::Android.Support.V4.Text.BidiFormatter Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v4/text/BidiFormatter;");
				// Each call asks the Java builder for a new formatter and wraps the returned
				// reference; the settings made on this builder before the call decide the result.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter> (JNIEnv.CallObjectMethod (this.Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setTextDirectionHeuristic_Landroid_support_v4_text_TextDirectionHeuristicCompat_;
			[Register ("setTextDirectionHeuristic", "(Landroid/support/v4/text/TextDirectionHeuristicCompat;)Landroid/support/v4/text/BidiFormatter$Builder;", "")]
			public global::Android.Support.V4.Text.BidiFormatter.Builder SetTextDirectionHeuristic (global::Android.Support.V4.Text.ITextDirectionHeuristicCompat heuristic)
			{
				if (id_setTextDirectionHeuristic_Landroid_support_v4_text_TextDirectionHeuristicCompat_ == IntPtr.Zero)
					id_setTextDirectionHeuristic_Landroid_support_v4_text_TextDirectionHeuristicCompat_ = JNIEnv.GetMethodID (class_ref, "setTextDirectionHeuristic", "(Landroid/support/v4/text/TextDirectionHeuristicCompat;)Landroid/support/v4/text/BidiFormatter$Builder;");
				// The returned builder is wrapped through GetObject rather than assumed to be this
				// instance, so callers chain on the returned value.
				global::Android.Support.V4.Text.BidiFormatter.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter.Builder> (JNIEnv.CallObjectMethod (this.Handle, id_setTextDirectionHeuristic_Landroid_support_v4_text_TextDirectionHeuristicCompat_, new JValue (heuristic)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_stereoReset_Z;
			[Register ("stereoReset", "(Z)Landroid/support/v4/text/BidiFormatter$Builder;", "")]
			public global::Android.Support.V4.Text.BidiFormatter.Builder StereoReset (bool stereoReset)
			{
				if (id_stereoReset_Z == IntPtr.Zero)
					id_stereoReset_Z = JNIEnv.GetMethodID (class_ref, "stereoReset", "(Z)Landroid/support/v4/text/BidiFormatter$Builder;");
				// Sets the flag that a built formatter's StereoReset property reports, and returns
				// a wrapped builder for chaining.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Text.BidiFormatter.Builder> (JNIEnv.CallObjectMethod (this.Handle, id_stereoReset_Z, new JValue (stereoReset)), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Exposes only a protected constructor over an existing Java reference and no members, so
		/// managed code can hold such objects but cannot create or query them through this class.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v4/text/BidiFormatter$DirectionalityEstimator", DoNotGenerateAcw=true)]
		public class DirectionalityEstimator : global::Java.Lang.Object {
			protected DirectionalityEstimator(IntPtr javaReference, JniHandleOwnership transfer) 
				: base(javaReference, transfer)
			{
			}
		}
	}
}
