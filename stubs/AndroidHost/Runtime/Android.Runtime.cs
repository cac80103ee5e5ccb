// Stand-in for the Android host: the Android.Runtime surface that the bindings call (JNIEnv, JValue,
// handle ownership, the Register attribute), running on the in-process VM of Vm.cs.
using System;
using System.Linq;
using AndroidHost;

namespace Android.Runtime
{
	/// <summary>
	/// There is no DoNotRegister flag here, unlike Xamarin.Android's JniHandleOwnership, which also
	/// has one; only these three values are handled.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>Names the Java class, or the Java method, signature and connector, that a member binds.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument: 64 raw bits that the callee reads by the signature's type.</summary>
	public struct JValue {
		public readonly long Bits;
		JValue (long value, int _) { Bits = value; }
		public JValue (bool value) : this (value ? 1L : 0L, 0) {}
		public JValue (sbyte value) : this ((long) value, 0) {}
		public JValue (char value) : this ((long) value, 0) {}
		public JValue (short value) : this ((long) value, 0) {}
		public JValue (int value) : this ((long) value, 0) {}
		public JValue (long value) : this (value, 0) {}
		public JValue (float value) : this ((long) BitConverter.SingleToInt32Bits (value), 0) {}
		public JValue (double value) : this (BitConverter.DoubleToInt64Bits (value), 0) {}
		public JValue (IntPtr value) : this (value.ToInt64 (), 0) {}
		public JValue (IJavaObject value) : this (value == null ? 0L : value.Handle.ToInt64 (), 0) {}
	}

	public static class CharSequence {
		/// <summary>A new local reference to the text as a Java string, or zero for null.</summary>
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands back the delegate itself, unlike Xamarin.Android, which wraps it so that a managed
		/// exception thrown in the callback is caught and raised through the runtime instead of
		/// crossing into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class JNIEnv {
		static object [] Args (AndroidHost.MethodRef m, JValue [] args)
		{
			var types = Vm.ParameterTypes (m.Signature, out _);
			// JNI itself does not check the argument count against the signature; in this stub a
			// mismatch throws ArgumentException before the call.
			if (types.Count != (args?.Length ?? 0))
				throw new ArgumentException ($"JNI: {m.Name}{m.Signature} takes {types.Count} arguments, got {args?.Length ?? 0}");
			return types.Select ((t, i) => Vm.FromJValue (args [i], t)).ToArray ();
		}

		static object Call (IntPtr self, IntPtr id, JValue [] args)
		{
			var m = Vm.Method (id);
			return Vm.Invoke (Vm.Resolve (self), m.Name, m.Signature, Args (m, args));
		}

		static object CallNonvirtual (IntPtr self, IntPtr klass, IntPtr id, JValue [] args)
		{
			var m = Vm.Method (id);
			var c = (JavaClass) Vm.Resolve (klass);
			var target = Vm.Resolve (self);
			var body = c.Name == m.Class.Name ? m : Vm.Method (Vm.GetMethodID (klass, m.Name, m.Signature, false));
			return Vm.InvokeNonvirtual (target, body, Args (m, args));
		}

		static object CallStatic (IntPtr klass, IntPtr id, JValue [] args)
		{
			var m = Vm.Method (id);
			return Vm.InvokeNonvirtual (null, m, Args (m, args));
		}

		public static IntPtr FindClass (string classname) => Vm.NewRef (Vm.FindClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.GetMethodID (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Vm.GetMethodID (kls, name, signature, true);

		public static void CallVoidMethod (IntPtr self, IntPtr id, params JValue [] args) => Call (self, id, args);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr id, params JValue [] args) => Vm.NewRef (Call (self, id, args));
		public static bool CallBooleanMethod (IntPtr self, IntPtr id, params JValue [] args) => (bool) Call (self, id, args);
		public static int CallIntMethod (IntPtr self, IntPtr id, params JValue [] args) => (int) Call (self, id, args);
		public static long CallLongMethod (IntPtr self, IntPtr id, params JValue [] args) => (long) Call (self, id, args);
		public static float CallFloatMethod (IntPtr self, IntPtr id, params JValue [] args) => (float) Call (self, id, args);

		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => CallNonvirtual (self, klass, id, args);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => Vm.NewRef (CallNonvirtual (self, klass, id, args));
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => (bool) CallNonvirtual (self, klass, id, args);
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => (int) CallNonvirtual (self, klass, id, args);
		public static long CallNonvirtualLongMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => (long) CallNonvirtual (self, klass, id, args);
		public static float CallNonvirtualFloatMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) => (float) CallNonvirtual (self, klass, id, args);

		public static void CallStaticVoidMethod (IntPtr klass, IntPtr id, params JValue [] args) => CallStatic (klass, id, args);
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr id, params JValue [] args) => Vm.NewRef (CallStatic (klass, id, args));
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr id, params JValue [] args) => (bool) CallStatic (klass, id, args);

		/// <summary>Allocates the Java object of the class; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, params JValue [] args)
		{
			var c = (JavaClass) Vm.Resolve (klass);
			return Vm.NewRef (System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (c.Impl));
		}

		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, params JValue [] args)
		{
			var m = Vm.Method (ctor);
			Vm.InvokeNonvirtual (Vm.Resolve (handle), m, Args (m, args));
		}

		/// <summary>
		/// Allocates the Java object for a managed subclass: an object of the nearest Java class
		/// registered on its base types, whose methods that the type overrides go to its connectors.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] args)
		{
			var t = type;
			JavaClass c = null;
			for (; c == null && t != null; t = t.BaseType) {
				var name = t.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ()?.Name;
				if (name != null)
					c = Vm.FindClass (name);
			}
			if (c.IsInterface || c.Impl.IsAbstract && c.Impl.GetCustomAttributes (typeof (JavaClassAttribute), false).Length == 0)
				throw new InvalidOperationException ($"java.lang.InstantiationException: {c.Name}");
			var obj = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (c.Impl);
			Vm.RegisterNatives (obj, type);
			return Vm.NewRef (obj);
		}

		public static void FinishCreateInstance (IntPtr handle, string jniCtorSignature, params JValue [] args)
		{
			var obj = Vm.Resolve (handle);
			var klass = Vm.NewRef (Vm.ClassOfObject (obj));
			var ctor = GetMethodID (klass, "<init>", jniCtorSignature);
			DeleteLocalRef (klass);
			FinishCreateInstance (handle, IntPtr.Zero, ctor, args);
		}

		public static IntPtr NewString (string text) => Vm.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Resolve (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value);
			return s;
		}

		/// <summary>A Java array holding a copy of the elements (the Java objects behind peers).</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var copy = new object [array.Length];
			for (int i = 0; i < array.Length; i++)
				copy [i] = array [i] is IJavaObject o ? Vm.Resolve (o.Handle) : array [i];
			var java = Array.CreateInstance (copy.Any (e => e is IJavaObject || e == null) && !typeof (T).IsValueType ? typeof (object) : typeof (T), array.Length);
			Array.Copy (copy, java, copy.Length);
			return Vm.NewRef (java);
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			var java = (Array) Vm.Resolve (array);
			var result = Array.CreateInstance (elementType, java.Length);
			for (int i = 0; i < java.Length; i++) {
				var e = java.GetValue (i);
				if (e != null && !elementType.IsInstanceOfType (e)) {
					var h = Vm.NewRef (e);
					e = typeof (Java.Lang.Object).GetMethod ("GetObject", new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
						.MakeGenericMethod (elementType).Invoke (null, new object [] { h, JniHandleOwnership.TransferLocalRef });
				}
				result.SetValue (e, i);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (array);
			return result;
		}

		/// <summary>Copies the Java array's elements into the managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var copy = GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (T));
			Array.Copy (copy, dest, Math.Min (copy.Length, dest.Length));
		}

		/// <summary>Copies the managed array's elements (the Java objects behind peers) into the Java array.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var java = (Array) Vm.Resolve (dest);
			for (int i = 0; i < Math.Min (src.Length, java.Length); i++)
				java.SetValue (src [i] is IJavaObject o ? Vm.Resolve (o.Handle) : src [i], i);
		}

		public static IntPtr NewLocalRef (IntPtr handle) => Vm.NewRef (Vm.Resolve (handle));
		/// <summary>
		/// Local and global references are one kind in this stub: each call adds a fresh handle to
		/// the same table, and either Delete method removes either kind, while JNI keeps them apart
		/// and ends a local reference with its native frame.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewRef (Vm.Resolve (handle));
		/// <summary>
		/// Deleting a handle that is not live throws InvalidOperationException here, where JNI
		/// leaves a double delete undefined.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Vm.DeleteRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static IntPtr GetObjectClass (IntPtr handle) => Vm.NewRef (Vm.ClassOfObject (Vm.Resolve (handle)));

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Vm.IsInstance (Vm.Resolve (handle), ((JavaClass) Vm.Resolve (klass)).Name);

		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassOfObject (Vm.Resolve (handle)).Name.Replace ('/', '.');
	}
}
