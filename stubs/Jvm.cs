/*
 * Stand-in for the Android runtime's Java VM, which no registry serves here. The Java world is made
 * of plain C# objects: the Java side of each wrapped class is a C# class named after the Java class
 * (namespaces android.*, java.*), Java strings are C# strings, arrays C# arrays and java.util.List a
 * List<object>. Each object gets one stable handle; a peer table maps a handle to its managed wrapper.
 * A virtual call on an object whose peer is a user's managed type that overrides a member carrying
 * [Register (name, signature, connector)] goes into managed code through that connector; any other
 * call runs the Java-side body, found by name from the object's own class (virtual) or from the
 * given class (nonvirtual).
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Host {

	public sealed class JavaClass {
		public readonly string Name;
		public readonly Type Type;
		internal JavaClass (string name, Type type) { Name = name; Type = type; }
	}

	public sealed class JavaMethod {
		public readonly JavaClass Class;
		public readonly string Name, Signature;
		internal JavaMethod (JavaClass cls, string name, string signature) { Class = cls; Name = name; Signature = signature; }
	}

	public static class Jvm {
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly ConcurrentDictionary<Type, JavaClass> classes = new ConcurrentDictionary<Type, JavaClass> ();
		static readonly ConcurrentDictionary<(JavaClass, string, string), JavaMethod> methods = new ConcurrentDictionary<(JavaClass, string, string), JavaMethod> ();
		static readonly ConcurrentDictionary<(Type, string), Delegate> overrides = new ConcurrentDictionary<(Type, string), Delegate> ();
		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<Type, string> builtins = new Dictionary<Type, string> {
			{ typeof (object), "java/lang/Object" },
			{ typeof (string), "java/lang/String" },
			{ typeof (string[]), "[Ljava/lang/String;" },
			{ typeof (List<object>), "java/util/ArrayList" },
		};
		static readonly object environment = new object ();
		static long next;

		public static IntPtr Handle (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (sync) {
				if (!handles.TryGetValue (javaObject, out var handle)) {
					handle = new IntPtr (++next);
					handles.Add (javaObject, handle);
					objects.Add (handle, javaObject);
				}
				return handle;
			}
		}

		public static object Object (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				return objects.TryGetValue (handle, out var o) ? o : throw new ArgumentException ($"JNI DETECTED ERROR: invalid handle {handle}");
		}

		/// <summary>The managed wrapper of a Java-side object, as Java code hands it to managed code.</summary>
		public static T Wrap<T> (object javaObject) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (Handle (javaObject), JniHandleOwnership.DoNotTransfer);
		}

		public static object Unwrap (IJavaObject value) => Object (value?.Handle ?? IntPtr.Zero);

		internal static IntPtr Env => Handle (environment);

		internal static void AddPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (sync)
				peers.TryAdd (handle, peer);
		}

		internal static void RemovePeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (sync)
				if (peers.TryGetValue (handle, out var p) && p == peer)
					peers.Remove (handle);
		}

		internal static Java.Lang.Object Peer (IntPtr handle)
		{
			lock (sync)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		public static JavaClass ClassFor (Type type)
		{
			return classes.GetOrAdd (type, t => new JavaClass (builtins.TryGetValue (t, out var n) ? n : t.FullName.Replace ('.', '/').Replace ('+', '$'), t));
		}

		public static JavaClass FindClass (string name)
		{
			var type = builtins.FirstOrDefault (b => b.Value == name).Key
				?? typeof (Jvm).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			return type != null ? ClassFor (type) : throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");
		}

		public static JavaClass ClassOf (object javaObject) => ClassFor (javaObject.GetType ());

		public static JavaMethod Method (JavaClass cls, string name, string signature)
		{
			return methods.GetOrAdd ((cls, name, signature), k => new JavaMethod (k.Item1, k.Item2, k.Item3));
		}

		public static bool IsInstanceOf (object javaObject, JavaClass cls)
		{
			if (cls.Type.IsInstanceOfType (javaObject))
				return true;
			var peer = Peer (Handle (javaObject));
			return peer != null && JavaNames (peer.GetType ()).Contains (cls.Name);
		}

		// The Java names a managed type stands for: the Register names on it, its bases and its interfaces.
		static IEnumerable<string> JavaNames (Type type)
		{
			var types = new List<Type> (type.GetInterfaces ());
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			return types.SelectMany (t => t.GetCustomAttributes<RegisterAttribute> (false)).Select (r => r.Name);
		}

		/// <summary>The Java class a managed type's Java object is made of: that of its nearest bound type.</summary>
		internal static JavaClass BoundClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (Registration (t) is RegisterAttribute r && r.DoNotGenerateAcw)
					return FindClass (r.Name);
			throw new TypeLoadException ($"{type} binds no Java class");
		}

		static RegisterAttribute Registration (Type t) => t.GetCustomAttribute<RegisterAttribute> (false);

		static bool IsUserType (Type t) => Registration (t) is not { DoNotGenerateAcw: true } && !t.IsInterface;

		internal static object Allocate (JavaClass cls) => RuntimeHelpers.GetUninitializedObject (cls.Type);

		internal static void Construct (object javaObject, Type type, object[] args)
		{
			var ctor = type.GetConstructors (Members).FirstOrDefault (c => c.GetParameters ().Length == args.Length)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {ClassFor (type).Name}.<init>");
			ctor.Invoke (javaObject, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>A virtual Java call, as Java code makes it.</summary>
		public static object Call (object target, string name, string signature, params object[] args)
		{
			return Invoke (target, null, name, signature, args);
		}

		internal static object Invoke (object target, Type nonvirtual, string name, string signature, object[] args)
		{
			if (target != null && nonvirtual == null && Peer (Handle (target)) is Java.Lang.Object peer
					&& ManagedOverride (peer.GetType (), name, signature) is Delegate handler)
				return CallManaged (handler, target, signature, args);
			var type = nonvirtual ?? target?.GetType () ?? throw new NullReferenceException ($"java.lang.NullPointerException: {name} on null");
			for (var t = type; t != null; t = t.BaseType) {
				var body = t.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
					.FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == args.Length);
				if (body != null)
					return body.Invoke (body.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			throw new MissingMethodException ($"java.lang.AbstractMethodError: {ClassFor (type).Name}.{name}{signature}");
		}

		// Java's call reaches the connector's n_ method with (jnienv, this, arguments as JNI values).
		static object CallManaged (Delegate handler, object target, string signature, object[] args)
		{
			var (kinds, ret) = Parse (signature);
			var jni = new object [args.Length + 2];
			jni [0] = Env;
			jni [1] = Handle (target);
			for (int i = 0; i < args.Length; i++)
				jni [i + 2] = kinds [i] == 'L' ? Handle (args [i]) : args [i];
			var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
			return ret == 'L' ? Object ((IntPtr) result) : result;
		}

		// The connector of the most derived member that a user's type overrides or implements for this Java method.
		static Delegate ManagedOverride (Type type, string name, string signature)
		{
			return overrides.GetOrAdd ((type, name + signature), _ => {
				for (var t = type; t != null && IsUserType (t); t = t.BaseType)
					foreach (var m in t.GetMethods (Members | BindingFlags.DeclaredOnly))
						for (var b = m; b != null; b = Overridden (b))
							if (b.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.Signature == signature)
								return Connector (b.DeclaringType, r.Connector);
				foreach (var i in type.GetInterfaces ()) {
					var map = type.GetInterfaceMap (i);
					for (int k = 0; k < map.InterfaceMethods.Length; k++)
						if (IsUserType (map.TargetMethods [k].DeclaringType)
								&& map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.Signature == signature)
							return Connector (i, r.Connector);
				}
				return null;
			});
		}

		static MethodInfo Overridden (MethodInfo m)
		{
			if (m.GetBaseDefinition () == m)
				return null;
			return m.DeclaringType.BaseType.GetMethod (m.Name, Members, null, m.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
		}

		// "GetXHandler" names a static method of the registering type; "GetXHandler:Type, Assembly" one of that type.
		static Delegate Connector (Type declaring, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1], true) : declaring;
			var getter = type.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) getter.Invoke (null, null);
		}

		static readonly ConcurrentDictionary<string, (char[], char)> signatures = new ConcurrentDictionary<string, (char[], char)> ();

		/// <summary>The kinds of a JNI signature's parameters and result: 'L' for any reference, else the primitive's letter.</summary>
		internal static (char[] Parameters, char Return) Parse (string signature)
		{
			return signatures.GetOrAdd (signature, s => {
				var kinds = new List<char> ();
				int i = 1;
				while (s [i] != ')')
					kinds.Add (Kind (s, ref i));
				i++;
				return (kinds.ToArray (), Kind (s, ref i));
			});
		}

		static char Kind (string s, ref int i)
		{
			char c = s [i];
			while (s [i] == '[')
				i++;
			i = s [i] == 'L' ? s.IndexOf (';', i) + 1 : i + 1;
			return c == '[' ? 'L' : c;
		}

		internal static unsafe object[] Args (string signature, JValue* values)
		{
			var kinds = Parse (signature).Parameters;
			var args = new object [kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				args [i] = kinds [i] switch {
					'L' => Object (values [i].Pointer),
					'Z' => values [i].Value != 0,
					'I' => (int) values [i].Value,
					_ => values [i].Value,
				};
			return args;
		}

		/// <summary>The managed wrapper for a handle: its peer, else the bound type of its Java class that is a T.</summary>
		public static T GetObject<T> (IntPtr handle) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peer (handle) is T peer)
				return peer;
			var type = BoundType (Object (handle).GetType (), typeof (T)) ?? typeof (T);
			if (type.IsAbstract || type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			var ctor = type.GetConstructor (Members, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (T) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type BoundType (Type javaType, Type wanted)
		{
			var chain = new List<Type> ();
			for (var t = javaType; t != null && t != typeof (object); t = t.BaseType)
				chain.Add (t);
			chain.AddRange (javaType.GetInterfaces ());
			chain.Add (typeof (object));
			lock (sync) {
				Scan ();
				foreach (var t in chain)
					if (bound.TryGetValue (ClassFor (t).Name, out var b) && wanted.IsAssignableFrom (b))
						return b;
			}
			return null;
		}

		// Bound types by Java name; an invoker registers its type's name too, and the type itself is kept.
		static void Scan ()
		{
			var stubs = typeof (Jvm).Assembly;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (a) || a.IsDynamic || (a != stubs && !a.GetReferencedAssemblies ().Any (n => n.Name == stubs.GetName ().Name)))
					continue;
				foreach (var t in a.GetTypes ())
					if (Registration (t) is RegisterAttribute r && (r.DoNotGenerateAcw || t.IsInterface))
						if (!bound.TryGetValue (r.Name, out var existing) || t.IsAssignableFrom (existing))
							bound [r.Name] = t;
			}
		}
	}
}
