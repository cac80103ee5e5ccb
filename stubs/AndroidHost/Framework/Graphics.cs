// Stand-in for the Android host: android.graphics.drawable's Drawable, its Callback, and
// InsetDrawable, plain managed classes that hold their state and are their own Java objects. No
// drawing: a drawable only tells its callback when it has changed.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		[Register ("android/graphics/drawable/Drawable$Callback", DoNotGenerateAcw = true)]
		public interface ICallback : IJavaObject {
			void InvalidateDrawable (Drawable who);
		}

		public Drawable () {}

		/// <summary>The base of a binding subclass, whose Java object is made by the subclass.</summary>
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public ICallback Callback { get; set; }

		/// <summary>Tells the callback that the drawable must be drawn again.</summary>
		public void InvalidateSelf () => Callback?.InvalidateDrawable (this);
	}

	/// <summary>A drawable shown inside another, inset by a number of pixels on each side; it passes the inner one's changes on.</summary>
	[Register ("android/graphics/drawable/InsetDrawable", DoNotGenerateAcw = true)]
	public class InsetDrawable : Drawable, Drawable.ICallback {
		public InsetDrawable (Drawable drawable, int inset)
		{
			Drawable = drawable;
			Inset = inset;
			if (drawable != null)
				drawable.Callback = this;
		}

		protected InsetDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Drawable Drawable { get; }
		public int Inset { get; }

		public void InvalidateDrawable (Drawable who) => InvalidateSelf ();
	}
}
