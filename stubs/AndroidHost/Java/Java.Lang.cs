// Stand-in for the Android host: Java.Lang.Object, the managed peer of a Java object, and the
// other java.lang/java.util types that the bindings name.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using AndroidHost;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		internal static IntPtr java_class_handle;
		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// A managed type whose nearest Java class is a framework type of this host is its own Java
		/// object; any other gets a Java object made for it.
		/// </summary>
		public Object ()
		{
			var c = Vm.ClassOf (GetType ());
			if (c != null && c.Impl.IsInstanceOfType (this)) {
				Vm.RegisterNatives (this, GetType ());
				var local = Vm.NewRef (this);
				SetHandle (local, JniHandleOwnership.TransferLocalRef);
				return;
			}
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		/// <summary>Keeps a global reference of its own and ties itself to the Java object as its peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (value);
			Vm.SetPeer (Vm.Resolve (handle), this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// The existing peer of the Java object, else a new wrapper: the most derived managed type
		/// registered for the object's Java class that fits T, or the Invoker for an abstract T or an
		/// interface.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Vm.Resolve (handle);
			var result = Vm.PeerOf (obj) as T ?? (T) Wrap (obj, handle, typeof (T));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
			return result;
		}

		static IJavaObject Wrap (object obj, IntPtr handle, Type wanted)
		{
			Type type = null;
			foreach (var c in Vm.ClassOfObject (obj).Lineage ()) {
				var fits = Vm.ManagedTypes (c.Name, wanted.Assembly).Where (t => wanted.IsAssignableFrom (t)).ToList ();
				type = fits.FirstOrDefault (t => !t.IsAbstract) ?? fits.Select (Invoker).FirstOrDefault (t => t != null);
				if (type != null)
					break;
			}
			type ??= Invoker (wanted) ?? throw new InvalidCastException ($"Unable to convert instance of type '{Vm.ClassOfObject (obj).Name}' to type '{wanted}'.");
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (IJavaObject) Vm.Unwrapped (() => ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer }));
		}

		static Type Invoker (Type t)
		{
			if (t.IsInterface) {
				var name = t.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ()?.Connector;
				return string.IsNullOrEmpty (name) ? null : t.Assembly.GetType (name.Replace ('/', '+'));
			}
			if (!t.IsAbstract)
				return t;
			var invoker = (t.DeclaringType != null ? t.DeclaringType.FullName + "+" : t.Namespace + ".") + t.Name + "Invoker";
			return t.Assembly.GetType (invoker);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}
}

namespace Java.Lang
{
	/// <summary>The Java class of a managed type: its Register name, else its full name.</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		Class (string name) { Name = name; }

		public string Name { get; }

		public static Class FromType (Type type)
			=> new Class (type.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ()?.Name.Replace ('/', '.') ?? type.FullName);
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public interface ICharSequence : IJavaObject {
	}

	/// <summary>A managed string that is passed to Java as a CharSequence.</summary>
	public sealed class String : Object, ICharSequence {
		readonly string text;

		public String (string text) { this.text = text; }

		public override string ToString () => text;
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public interface IIterable : IJavaObject {
		Java.Util.IIterator Iterator ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	public interface IIterator : IJavaObject {
		bool HasNext ();
		Java.Lang.Object Next ();
	}

	/// <summary>The Java side's iterator over a list, its own Java object.</summary>
	[Register ("java/util/ArrayList$Itr", DoNotGenerateAcw = true)]
	public sealed class ListIterator : Java.Lang.Object, IIterator {
		readonly System.Collections.Generic.IList<Java.Lang.Object> items;
		int next;

		public ListIterator (System.Collections.Generic.IList<Java.Lang.Object> items) { this.items = items; }

		public bool HasNext () => next < items.Count;
		public Java.Lang.Object Next () => next < items.Count ? items [next++] : throw new InvalidOperationException ("java.util.NoSuchElementException");
	}

	/// <summary>A language and country, as java.util.Locale keeps them.</summary>
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
		public Locale (string language, string country = "")
		{
			Language = language.ToLowerInvariant ();
			Country = country.ToUpperInvariant ();
		}

		public string Language { get; }
		public string Country { get; }
	}
}

// The bindings name these namespaces in using directives; none of their members are called.
namespace Java.Interop { static class NamespaceMarker {} }
namespace Android.Util { static class NamespaceMarker {} }
