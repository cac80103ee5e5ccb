using System;
using Android.Runtime;
using Android.Support.V4.Text;
using Xunit;

// The stand-in host has one main looper and one clock: tests take turns with them.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>The rules of the stand-in's runtime that every binding rests on.</summary>
public class RuntimeTests
{
	[Fact]
	public void AWrongSignatureIsRefusedNamingIt ()
	{
		var klass = JNIEnv.FindClass ("android/support/v4/text/BidiFormatter");
		var e = Assert.Throws<InvalidOperationException> (() => JNIEnv.GetMethodID (klass, "isRtl", "(Ljava/lang/CharSequence;)Z"));
		Assert.Contains ("isRtl(Ljava/lang/CharSequence;)Z", e.Message);
		Assert.Contains ("android/support/v4/text/BidiFormatter", e.Message);
		Assert.Throws<InvalidOperationException> (() => JNIEnv.FindClass ("android/support/v4/text/NoSuchClass"));
	}

	[Fact]
	public void GetObjectReturnsThePeerOrWrapsAJavaObjectInItsInvoker ()
	{
		var formatter = BidiFormatter.GetInstance (true);
		Assert.Same (formatter, Java.Lang.Object.GetObject<BidiFormatter> (formatter.Handle, JniHandleOwnership.DoNotTransfer));

		// The Builder's default heuristic is a Java object with no managed peer.
		var builder = new BidiFormatter.Builder ();
		var field = typeof (AndroidHost.Support.BidiFormatterJ.BuilderJ).GetField ("heuristic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		var java = AndroidHost.Vm.NewRef (field.GetValue (AndroidHost.Vm.Resolve (builder.Handle)));
		var heuristic = Java.Lang.Object.GetObject<ITextDirectionHeuristicCompat> (java, JniHandleOwnership.TransferLocalRef);
		Assert.Equal ("ITextDirectionHeuristicCompatInvoker", heuristic.GetType ().Name);
		Assert.True (heuristic.IsRtl ("x\u05D0".ToCharArray (), 1, 1));
		Assert.False (heuristic.IsRtl ("x\u05D0".ToCharArray (), 0, 2));
	}
}
