/*
 * Checks bidirectional wrapping. A formatter leaves text of its own context direction alone and
 * brackets text of the other direction with embedding codes and marks. A builder can turn off the
 * leading mark and plug in a managed heuristic that the Java side calls back.
 */
using Android.Support.V4.Text;
using Xunit;

public class TextTests
{
	const string Hebrew = "\u05E9\u05DC\u05D5\u05DD";

	/// <summary>A managed heuristic that the Java side reaches through the interface's connector.</summary>
	class EverythingRtl : Java.Lang.Object, ITextDirectionHeuristicCompat {
		public int Calls;
		/// <summary>
		/// Counts each callback from the Java side; any non-empty run is judged right-to-left.
		/// </summary>
		public bool IsRtl (char [] array, int start, int count) { Calls++; return count > 0; }
	}

	[Fact]
	public void UnicodeWrapEmbedsTextOfTheOtherDirection ()
	{
		var ltr = BidiFormatter.GetInstance (false);
		var rtl = BidiFormatter.GetInstance (new Java.Util.Locale ("ar", "EG"));
		Assert.False (ltr.IsRtlContext);
		Assert.True (rtl.IsRtlContext);
		Assert.True (ltr.IsRtl (Hebrew));
		Assert.Equal ("abc", ltr.UnicodeWrap ("abc"));
		Assert.Equal ("\u200E\u202B" + Hebrew + "\u202C\u200E", ltr.UnicodeWrap (Hebrew));
		Assert.Equal ("\u202B" + Hebrew + "\u202C", ltr.UnicodeWrap (Hebrew, false));
		Assert.Equal (Hebrew, rtl.UnicodeWrap (Hebrew));
	}

	[Fact]
	public void BuilderSetsStereoResetAndAManagedHeuristic ()
	{
		var heuristic = new EverythingRtl ();
		var formatter = new BidiFormatter.Builder (false).StereoReset (false).SetTextDirectionHeuristic (heuristic).Build ();
		Assert.False (formatter.StereoReset);
		Assert.Equal ("\u202Babc\u202C\u200E", formatter.UnicodeWrap ("abc"));
		Assert.Equal ("abc", BidiFormatter.Instance.UnicodeWrap ("abc", heuristic, false).Trim ('\u202B', '\u202C'));
		// The heuristic is reached both when set on the builder and when passed per call, once for
		// each wrap.
		Assert.Equal (2, heuristic.Calls);
	}
}
