// Stand-in for the Android host: the Java side of android/support/v4/text/BidiFormatter, its
// Builder, DirectionalityEstimator and the TextDirectionHeuristicCompat interface.
using System.Globalization;
using Java.Util;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/text/TextDirectionHeuristicCompat")]
	public interface TextDirectionHeuristicCompat {
		[Java ("isRtl", "([CII)Z")]
		bool IsRtl (char [] array, int start, int count);
	}

	/// <summary>The default heuristic: the first strong character decides; none means left to right.</summary>
	[JavaClass ("android/support/v4/text/TextDirectionHeuristicsCompat$FirstStrong")]
	public sealed class FirstStrongHeuristic : JavaObject, TextDirectionHeuristicCompat {
		/// <summary>
		/// Strength comes here from fixed code blocks and char.IsLetter, unlike the library, which
		/// reads each character's Unicode bidi class.
		/// </summary>
		[Java ("isRtl", "([CII)Z")]
		public bool IsRtl (char [] array, int start, int count)
			=> BidiFormatterJ.DirectionalityEstimator.FirstStrong (new string (array, start, count)) == BidiFormatterJ.DirectionalityEstimator.Rtl;
	}

	[JavaClass ("android/support/v4/text/BidiFormatter")]
	public sealed class BidiFormatterJ : JavaObject {
		const char Lrm = '\u200E', Rlm = '\u200F', Lre = '\u202A', Rle = '\u202B', Pdf = '\u202C';
		readonly bool rtlContext, stereoReset;
		readonly object heuristic;

		BidiFormatterJ (bool rtlContext, bool stereoReset, object heuristic)
		{
			this.rtlContext = rtlContext;
			this.stereoReset = stereoReset;
			this.heuristic = heuristic;
		}

		/// <summary>Hebrew, Yiddish, Arabic, Farsi and Urdu read right to left.</summary>
		static bool IsRtlLocale (Locale locale)
			=> locale.Language is "iw" or "he" or "yi" or "ji" or "ar" or "fa" or "ur";

		[Java ("getInstance", "()Landroid/support/v4/text/BidiFormatter;")]
		public static BidiFormatterJ GetInstance () => new BuilderJ ().Build ();

		[Java ("getInstance", "(Z)Landroid/support/v4/text/BidiFormatter;")]
		public static BidiFormatterJ GetInstance (bool rtlContext) => new BuilderJ (rtlContext).Build ();

		[Java ("getInstance", "(Ljava/util/Locale;)Landroid/support/v4/text/BidiFormatter;")]
		public static BidiFormatterJ GetInstance (Locale locale) => new BuilderJ (locale).Build ();

		[Java ("isRtlContext", "()Z")]
		public bool IsRtlContext () => rtlContext;

		[Java ("getStereoReset", "()Z")]
		public bool GetStereoReset () => stereoReset;

		[Java ("isRtl", "(Ljava/lang/String;)Z")]
		public bool IsRtl (string str) => HeuristicSaysRtl (str, heuristic);

		static bool HeuristicSaysRtl (string str, object h)
			=> Vm.Call<bool> (h, "isRtl", "([CII)Z", str.ToCharArray (), 0, str.Length);

		[Java ("unicodeWrap", "(Ljava/lang/String;)Ljava/lang/String;")]
		public string UnicodeWrap (string str) => UnicodeWrap (str, heuristic, true);

		[Java ("unicodeWrap", "(Ljava/lang/String;Z)Ljava/lang/String;")]
		public string UnicodeWrap (string str, bool isolate) => UnicodeWrap (str, heuristic, isolate);

		[Java ("unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;)Ljava/lang/String;")]
		public string UnicodeWrap (string str, object heuristic) => UnicodeWrap (str, heuristic, true);

		/// <summary>
		/// Embeds text whose direction differs from the context; with isolate, a mark of the
		/// context's direction goes before (stereo reset) and after the text where its own entry
		/// or exit direction differs from the context.
		/// </summary>
		[Java ("unicodeWrap", "(Ljava/lang/String;Landroid/support/v4/text/TextDirectionHeuristicCompat;Z)Ljava/lang/String;")]
		public string UnicodeWrap (string str, object heuristic, bool isolate)
		{
			if (str == null)
				return null;
			bool isRtl = HeuristicSaysRtl (str, heuristic);
			int context = rtlContext ? DirectionalityEstimator.Rtl : DirectionalityEstimator.Ltr;
			char mark = rtlContext ? Rlm : Lrm;
			var result = new System.Text.StringBuilder ();
			// The leading mark is added here only when the text's entry direction differs from the
			// context; the library also adds it when the heuristic finds the whole text's
			// direction differs from the context.
			if (stereoReset && isolate && DirectionalityEstimator.FirstStrong (str) is int entry && entry != 0 && entry != context)
				result.Append (mark);
			if (isRtl != rtlContext)
				result.Append (isRtl ? Rle : Lre).Append (str).Append (Pdf);
			else
				result.Append (str);
			if (isolate && (isRtl != rtlContext || DirectionalityEstimator.LastStrong (str) is int exit && exit != 0 && exit != context))
				result.Append (mark);
			return result.ToString ();
		}

		[JavaClass ("android/support/v4/text/BidiFormatter$Builder")]
		public sealed class BuilderJ : JavaObject {
			bool rtlContext, stereoReset = true;
			object heuristic = new FirstStrongHeuristic ();

			/// <summary>
			/// This stub starts from the en locale, so a default builder always has a left-to-right
			/// context, unlike the library, which starts from the default locale.
			/// </summary>
			[Java ("<init>", "()V")]
			public BuilderJ () : this (new Locale ("en")) {}

			[Java ("<init>", "(Z)V")]
			public BuilderJ (bool rtlContext) { this.rtlContext = rtlContext; heuristic = new FirstStrongHeuristic (); stereoReset = true; }

			[Java ("<init>", "(Ljava/util/Locale;)V")]
			public BuilderJ (Locale locale) : this (IsRtlLocale (locale)) {}

			[Java ("stereoReset", "(Z)Landroid/support/v4/text/BidiFormatter$Builder;")]
			public BuilderJ StereoReset (bool stereoReset) { this.stereoReset = stereoReset; return this; }

			[Java ("setTextDirectionHeuristic", "(Landroid/support/v4/text/TextDirectionHeuristicCompat;)Landroid/support/v4/text/BidiFormatter$Builder;")]
			public BuilderJ SetTextDirectionHeuristic (object heuristic) { this.heuristic = heuristic; return this; }

			[Java ("build", "()Landroid/support/v4/text/BidiFormatter;")]
			public BidiFormatterJ Build () => new BidiFormatterJ (rtlContext, stereoReset, heuristic);
		}

		/// <summary>Finds the direction of the strong characters at a text's start and end.</summary>
		[JavaClass ("android/support/v4/text/BidiFormatter$DirectionalityEstimator")]
		public sealed class DirectionalityEstimator : JavaObject {
			public const int Ltr = -1, Rtl = 1;

			static int Direction (char c)
			{
				if (c >= '\u0590' && c <= '\u08FF' || c >= '\uFB1D' && c <= '\uFDFF' || c >= '\uFE70' && c <= '\uFEFF')
					return char.IsLetter (c) ? Rtl : 0;
				return char.IsLetter (c) ? Ltr : 0;
			}

			/// <summary>
			/// Embedding and override characters count for nothing here, unlike the library's
			/// estimator, which tracks the levels they open and close.
			/// </summary>
			public static int FirstStrong (string s)
			{
				foreach (var c in s)
					if (Direction (c) != 0)
						return Direction (c);
				return 0;
			}

			public static int LastStrong (string s)
			{
				for (int i = s.Length - 1; i >= 0; i--)
					if (Direction (s [i]) != 0)
						return Direction (s [i]);
				return 0;
			}
		}
	}
}
