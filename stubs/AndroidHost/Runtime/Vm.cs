// Stand-in for the Android host: the in-process Java VM behind JNIEnv. Handles are keys into a
// table of Java-side objects; Java classes are the C# types of this assembly marked [JavaClass]
// (the Java side) or [Register] (the framework, whose objects are their own Java objects).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace AndroidHost
{
	/// <summary>Marks a C# type as the Java side of the named Java class or interface.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>Marks a member as the Java method (or "&lt;init&gt;" constructor) of that name and signature.</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
	public sealed class JavaAttribute : Attribute {
		public JavaAttribute (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>Root of the Java-side classes: a plain java/lang/Object.</summary>
	public class JavaObject {
	}

	public sealed class JavaClass {
		public string Name;
		public Type Impl;
		public JavaClass Super;
		public List<JavaClass> Interfaces = new List<JavaClass> ();
		public bool IsInterface => Impl.IsInterface;

		public IEnumerable<JavaClass> Lineage ()
		{
			for (var c = this; c != null; c = c.Super) {
				yield return c;
				foreach (var i in c.Interfaces.SelectMany (i => i.Lineage ()))
					yield return i;
			}
		}
	}

	public sealed class MethodRef {
		public JavaClass Class;
		public string Name, Signature;
		public MethodBase Body;
		public bool IsStatic;
	}

	public static class Vm {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly List<MethodRef> methods = new List<MethodRef> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> classOfType = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, Dictionary<string, Delegate>> natives = new Dictionary<object, Dictionary<string, Delegate>> (ReferenceEqualityComparer.Instance);
		static long next = 0x1000;
		public static readonly IntPtr Env = new IntPtr (0x10);

		static Vm ()
		{
			foreach (var t in typeof (Vm).Assembly.GetTypes ()) {
				var name = t.GetCustomAttribute<JavaClassAttribute> ()?.Name ?? t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null && !classes.ContainsKey (name))
					classOfType [t] = classes [name] = new JavaClass { Name = name, Impl = t };
			}
			classOfType [typeof (string)] = classes ["java/lang/String"] = new JavaClass { Name = "java/lang/String", Impl = typeof (string) };
			foreach (var c in classes.Values) {
				c.Super = c.IsInterface || c.Name == "java/lang/Object" ? null : ClassOf (c.Impl.BaseType) ?? classes ["java/lang/Object"];
				c.Interfaces.AddRange (c.Impl.GetInterfaces ().Where (i => classOfType.ContainsKey (i)).Select (i => classOfType [i]));
			}
		}

		// ---- handles ----

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				// Each reference gets a new handle that is never reused, so one object can have
				// many live handles, and a handle lives until DeleteRef removes it, unlike a JNI
				// local reference, which ends with its native frame.
				var h = new IntPtr (next += 8);
				handles [h] = value;
				return h;
			}
		}

		public static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!handles.TryGetValue (handle, out var value))
					throw new InvalidOperationException ($"JNI: invalid or deleted reference 0x{handle.ToInt64 ():x}");
				return value;
			}
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				if (!handles.Remove (handle))
					throw new InvalidOperationException ($"JNI: reference 0x{handle.ToInt64 ():x} deleted twice");
		}

		public static int LiveRefs { get { lock (gate) return handles.Count; } }

		// ---- classes and methods ----

		public static JavaClass FindClass (string name)
		{
			if (name.StartsWith ("["))
				return new JavaClass { Name = name, Impl = typeof (Array), Super = classes ["java/lang/Object"] };
			// A missing class throws here, whereas JNI FindClass returns null with a pending
			// NoClassDefFoundError.
			return classes.TryGetValue (name, out var c) ? c : throw new InvalidOperationException ($"java.lang.NoClassDefFoundError: {name}");
		}

		public static JavaClass ClassOf (Type t)
		{
			for (; t != null; t = t.BaseType)
				if (classOfType.TryGetValue (t, out var c))
					return c;
			return null;
		}

		/// <summary>
		/// Every array has the class named "[" whatever its element type, unlike the JVM, which
		/// gives each element type its own array class such as [I.
		/// </summary>
		public static JavaClass ClassOfObject (object o) => o is Array ? FindClass ("[" ) : ClassOf (o.GetType ());

		static MethodBase FindBody (JavaClass c, string name, string sig, bool isStatic)
		{
			foreach (var k in c.Lineage ()) {
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				IEnumerable<MethodBase> members = name == "<init>"
					? k.Impl.GetConstructors (all | BindingFlags.Instance)
					: k.Impl.GetMethods (all | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
				foreach (var m in members)
					if (m.GetCustomAttributes<JavaAttribute> ().Any (a => a.Name == name && a.Signature == sig))
						return m;
				if (name == "<init>")
					return null;
			}
			return null;
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string sig, bool isStatic)
		{
			var c = (JavaClass) Resolve (klass);
			var body = FindBody (c, name, sig, isStatic);
			if (body == null)
				throw new InvalidOperationException ($"java.lang.NoSuchMethodError: no {(isStatic ? "static " : "")}method {name}{sig} in class {c.Name}");
			lock (gate) {
				methods.Add (new MethodRef { Class = c, Name = name, Signature = sig, Body = body, IsStatic = isStatic });
				// Each call adds an entry, so the same method looked up twice gets two IDs, unlike
				// JNI, where a method's ID stays the same; IDs start at 1 because entry 0 of the
				// list is null.
				return new IntPtr (methods.Count - 1);
			}
		}

		public static MethodRef Method (IntPtr id)
		{
			lock (gate)
				return id.ToInt64 () > 0 && id.ToInt64 () < methods.Count ? methods [(int) id] : throw new InvalidOperationException ("JNI: invalid method ID");
		}

		// ---- signatures and values ----

		public static List<string> ParameterTypes (string sig, out string returnType)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')')
				list.Add (NextType (sig, ref i));
			i++;
			returnType = NextType (sig, ref i);
			return list;
		}

		static string NextType (string sig, ref int i)
		{
			int start = i;
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				i = sig.IndexOf (';', i);
			i++;
			return sig.Substring (start, i - start);
		}

		/// <summary>A JNI argument as the Java side sees it: a primitive, or the object a handle names.</summary>
		public static object FromJValue (JValue v, string type) => type [0] switch {
			'Z' => v.Bits != 0,
			'B' => (sbyte) v.Bits,
			'C' => (char) v.Bits,
			'S' => (short) v.Bits,
			'I' => (int) v.Bits,
			'J' => v.Bits,
			'F' => BitConverter.Int32BitsToSingle ((int) v.Bits),
			'D' => BitConverter.Int64BitsToDouble (v.Bits),
			_ => Resolve (new IntPtr (v.Bits)),
		};

		static object ToParameter (object value, Type target)
		{
			if (value == null || target.IsInstanceOfType (value))
				return value;
			if (target.IsArray && value is Array a) {
				var copy = Array.CreateInstance (target.GetElementType (), a.Length);
				Array.Copy (a, copy, a.Length);
				return copy;
			}
			return Convert.ChangeType (value, target);
		}

		// ---- calls ----

		/// <summary>Runs the Java body itself (a nonvirtual call, or one with no managed override).</summary>
		static object RunBody (MethodBase body, object target, object [] args)
		{
			var ps = body.GetParameters ();
			var converted = args.Select ((a, i) => ToParameter (a, ps [i].ParameterType)).ToArray ();
			return Unwrapped (() => body is ConstructorInfo ctor ? ctor.Invoke (target, converted) : body.Invoke (target, converted));
		}

		/// <summary>Runs a reflective call; an exception that the callee throws reaches the caller as it was thrown.</summary>
		public static object Unwrapped (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>
		/// A virtual call on a Java object: a managed override registered for the object (through its
		/// Register connector) runs first, else the Java body of the object's class.
		/// </summary>
		public static object Invoke (object target, string name, string sig, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ($"java.lang.NullPointerException: {name}{sig} on a null object");
			Dictionary<string, Delegate> table;
			lock (gate)
				natives.TryGetValue (target, out table);
			if (table != null && table.TryGetValue (name + sig, out var connector))
				return CallNative (connector, target, sig, args);
			var body = FindBody (ClassOfObject (target), name, sig, false);
			// A missing body throws InvalidOperationException whose message names
			// java.lang.AbstractMethodError, not a Java exception that a caller could catch as
			// one.
			if (body == null)
				throw AbstractMethodError (name + sig, ClassOfObject (target).Name);
			return RunBody (body, target, args);
		}

		public static object InvokeNonvirtual (object target, MethodRef m, object [] args)
		{
			if (m.IsStatic)
				return RunBody (m.Body, null, args);
			var body = m.Body.IsAbstract ? null : m.Body;
			if (body == null)
				throw AbstractMethodError (m.Name + m.Signature, m.Class.Name);
			return RunBody (body, target, args);
		}

		/// <summary>What a call of a Java method that has no body throws.</summary>
		public static Exception AbstractMethodError (string method, string className) => new InvalidOperationException ($"java.lang.AbstractMethodError: {method} in {className}");

		/// <summary>Typed form of Invoke for the Java side's own calls.</summary>
		public static T Call<T> (object target, string name, string sig, params object [] args) => (T) Invoke (target, name, sig, args);

		static object CallNative (Delegate connector, object target, string sig, object [] args)
		{
			var types = ParameterTypes (sig, out var ret);
			var refs = new List<IntPtr> ();
			IntPtr Local (object o) { var h = NewRef (o); refs.Add (h); return h; }
			var jniArgs = new object [args.Length + 2];
			jniArgs [0] = Env;
			jniArgs [1] = Local (target);
			for (int i = 0; i < args.Length; i++)
				jniArgs [i + 2] = types [i] [0] is 'L' or '[' ? Local (args [i]) : args [i];
			object result;
			try {
				result = Unwrapped (() => connector.DynamicInvoke (jniArgs));
			} finally {
				foreach (var h in refs)
					DeleteRef (h);
			}
			if (ret [0] is 'L' or '[') {
				var h = (IntPtr) result;
				var o = Resolve (h);
				DeleteRef (h);
				return o;
			}
			return result;
		}

		/// <summary>Whether the object is of the named Java class or interface, or its managed peer implements that interface.</summary>
		public static bool IsInstance (object obj, string javaName)
		{
			if (ClassOfObject (obj).Lineage ().Any (k => k.Name == javaName))
				return true;
			var peer = PeerOf (obj);
			return peer != null && peer.GetType ().GetInterfaces ().Any (i =>
				i.GetCustomAttributes<RegisterAttribute> (false).Any (r => r.Name == javaName));
		}

		// ---- peers ----

		public static IJavaObject PeerOf (object javaObject)
		{
			lock (gate)
				return peers.TryGetValue (javaObject, out var p) ? p : javaObject as IJavaObject;
		}

		public static void SetPeer (object javaObject, IJavaObject peer)
		{
			lock (gate)
				if (!peers.ContainsKey (javaObject) && !ReferenceEquals (javaObject, peer))
					peers [javaObject] = peer;
		}

		/// <summary>
		/// Ties the Java object to the managed type that it stands for: every Java method that a
		/// managed type overrides, or a Java interface method that it implements, is sent through the
		/// connector named in that member's Register attribute. A method that a bound class of the type
		/// declares keeps that class's connector; an interface's connector serves the rest.
		/// </summary>
		public static void RegisterNatives (object javaObject, Type managed)
		{
			var table = new Dictionary<string, Delegate> ();
			const BindingFlags inst = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var m in managed.GetMethods (inst)) {
				if (IsBound (m.DeclaringType) || !m.IsVirtual || m.DeclaringType.IsInterface)
					continue;
				var reg = FindRegister (m);
				if (reg != null)
					table [reg.Value.attr.Name + reg.Value.attr.Signature] = Connector (reg.Value.attr.Connector, reg.Value.declaring);
			}
			foreach (var iface in managed.GetInterfaces ()) {
				if (iface.GetCustomAttribute<RegisterAttribute> () == null || managed.IsInterface)
					continue;
				var map = managed.GetInterfaceMap (iface);
				for (int i = 0; i < map.InterfaceMethods.Length; i++) {
					if (IsBound (map.TargetMethods [i].DeclaringType))
						continue;
					var attr = RegisterOf (map.InterfaceMethods [i]);
					if (attr != null && !table.ContainsKey (attr.Name + attr.Signature))
						table [attr.Name + attr.Signature] = Connector (attr.Connector, iface);
				}
			}
			// Overrides are bound to this one object, unlike JNI RegisterNatives, which binds
			// native methods to a class for all of its instances.
			lock (gate)
				natives [javaObject] = table;
		}

		static bool IsBound (Type t) => t.GetCustomAttribute<RegisterAttribute> (false) != null;

		static RegisterAttribute RegisterOf (MethodInfo m)
		{
			var attr = m.GetCustomAttribute<RegisterAttribute> (false);
			if (attr == null && m.IsSpecialName) {
				var prop = m.DeclaringType.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
				attr = prop?.GetCustomAttribute<RegisterAttribute> (false);
			}
			return attr != null && !string.IsNullOrEmpty (attr.Connector) ? attr : null;
		}

		static (RegisterAttribute attr, Type declaring)? FindRegister (MethodInfo m)
		{
			var ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var t = m.DeclaringType.BaseType; t != null; t = t.BaseType) {
				var b = t.GetMethod (m.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, ps, null);
				if (b == null || b.GetBaseDefinition () != m.GetBaseDefinition ())
					continue;
				var attr = RegisterOf (b);
				if (attr != null)
					return (attr, t);
			}
			return null;
		}

		static Delegate Connector (string connector, Type declaring)
		{
			var parts = connector.Split (':');
			var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
			var handler = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new InvalidOperationException ($"connector {parts [0]} not found on {type}");
			return (Delegate) handler.Invoke (null, null);
		}

		// ---- managed types registered for Java classes ----

		static readonly Dictionary<Assembly, ILookup<string, Type>> bound = new Dictionary<Assembly, ILookup<string, Type>> ();

		public static IEnumerable<Type> ManagedTypes (string javaName, Assembly extra)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ().Append (extra).Distinct ();
			foreach (var a in assemblies) {
				ILookup<string, Type> lookup;
				lock (gate) {
					if (!bound.TryGetValue (a, out lookup)) {
						Type [] types;
						try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
						lookup = bound [a] = types.Where (t => t.IsClass && IsBound (t))
							.ToLookup (t => t.GetCustomAttribute<RegisterAttribute> (false).Name);
					}
				}
				foreach (var t in lookup [javaName])
					yield return t;
			}
		}
	}
}
