// The library's example: formats a left-to-right and a right-to-left string in both contexts through
// BidiFormatter and prints the results with the direction marks shown as code points.
using System;
using System.Linq;
using Android.Support.V4.Text;

static class Program
{
	static string Visible (string s) => string.Concat (s.Select (c => c < 0x7F ? c.ToString () : $"<U+{(int) c:X4}>"));

	static void Main ()
	{
		var ltr = BidiFormatter.GetInstance (false);
		var rtl = BidiFormatter.GetInstance (new Java.Util.Locale ("he", "IL"));
		foreach (var text in new [] { "Hello world", "\u05E9\u05DC\u05D5\u05DD" }) {
			Console.WriteLine ($"{Visible (text)}: rtl={ltr.IsRtl (text)}");
			Console.WriteLine ($"  in an LTR context: {Visible (ltr.UnicodeWrap (text))}");
			Console.WriteLine ($"  in an RTL context: {Visible (rtl.UnicodeWrap (text))}");
		}
	}
}
