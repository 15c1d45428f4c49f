/*
 * Stand-in for the Android runtime's managed surface (Android.Runtime, Java.Lang.Object,
 * Java.Interop), which no registry serves here. Only the members the binding calls. Every JNI call
 * goes to the stand-in Java VM in Jvm.cs, which dispatches it for real.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Host;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a reference's handle or a primitive's value.</summary>
	public struct JValue {
		readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }

		internal IntPtr Pointer => new IntPtr (value);
		internal long Value => value;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// In this stub the delegate is returned unchanged, unlike Xamarin.Android, which wraps it
		/// so that a managed exception is marshalled instead of escaping into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		static T Get<T> (IntPtr handle) => (T) Jvm.Object (handle);

		public static IntPtr FindClass (string classname) => Jvm.Handle (Jvm.FindClass (classname));

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.Handle (Jvm.ClassOf (Jvm.Object (jobject)));

		/// <summary>
		/// In this stub a global reference is the same handle, and deleting either kind of
		/// reference does nothing; in Xamarin.Android these calls create and release real JNI
		/// references.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteLocalRef (IntPtr jobject) { }

		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf (Jvm.Object (obj), Get<JavaClass> (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.ClassOf (Jvm.Object (jobject)).Name.Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Handle (Jvm.Method (Get<JavaClass> (kls), name, signature));

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => GetMethodID (jclass, name, sig);

		static object Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var method = Get<JavaMethod> (jmethod);
			var nonvirtual = jclass == IntPtr.Zero ? null : Get<JavaClass> (jclass).Type;
			var target = jobject == IntPtr.Zero ? null : Jvm.Object (jobject);
			return Jvm.Invoke (target, nonvirtual, method.Name, method.Signature, Jvm.Args (method.Signature, parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, IntPtr.Zero, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jvm.Handle (Call (jobject, IntPtr.Zero, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.Handle (Call (jobject, IntPtr.Zero, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, IntPtr.Zero, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jclass, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Jvm.Handle (Call (jobject, jclass, jmethod, null));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Jvm.Handle (Call (jobject, jclass, jmethod, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jclass, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Jvm.Handle (Call (IntPtr.Zero, jclass, jmethod, parms));

		/// <summary>Allocates the Java object of a managed type's bound Java class; its constructor runs in FinishCreateInstance.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue[] constructorParameters)
		{
			return Jvm.Handle (Jvm.Allocate (Jvm.BoundClass (type)));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue[] constructorParameters)
		{
			var javaObject = Jvm.Object (instance);
			fixed (JValue* parms = constructorParameters)
				Jvm.Construct (javaObject, javaObject.GetType (), Jvm.Args (jniCtorSignature, parms));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return Jvm.Handle (Jvm.Allocate (Get<JavaClass> (jclass)));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			Jvm.Construct (Jvm.Object (instance), Get<JavaClass> (jclass).Type, Jvm.Args (Get<JavaMethod> (constructorId).Signature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, parms);
		}

		/// <summary>
		/// The transfer argument is ignored here, whereas Xamarin.Android deletes the passed
		/// reference when ownership is transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => Get<string> (value);

		public static IntPtr NewString (string text) => Jvm.Handle (text);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		/// <summary>A managed copy of a Java array.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			return (Array) Get<Array> (array_ptr)?.Clone ();
		}

		public static IntPtr NewArray (string[] array) => Jvm.Handle (array?.Clone ());

		public static void CopyArray (string[] src, IntPtr dest) => Array.Copy (src, Get<Array> (dest), src.Length);

		public static void CopyArray (IntPtr src, string[] dest) => Array.Copy (Get<Array> (src), dest, dest.Length);
	}

	/// <summary>A java.util.ArrayList; elements cross as Java values (wrappers unwrapped, strings as they are).</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public JavaList (IEnumerable items) : base (Jvm.Handle (ToJava (items)), JniHandleOwnership.TransferLocalRef)
		{
		}

		static List<object> ToJava (IEnumerable items) => items.Cast<object> ().Select (i => i is IJavaObject o ? Jvm.Unwrap (o) : i).ToList ();

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = (IList) Jvm.Object (handle);
			return items.Cast<object> ().Select (i => i is string || i == null || i.GetType ().IsPrimitive ? i : Jvm.Wrap<Java.Lang.Object> (i)).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is JavaList list ? list.Handle : Jvm.Handle (ToJava (items));
		}
	}
}

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}
}

namespace Java.Lang {
	using Android.Runtime;

	/// <summary>The managed peer of a Java object, tied to it by its handle.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		IntPtr handle;

		/// <summary>Makes the Java object for a managed subclass, so Java calls reach its overrides.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		/// <summary>
		/// The transfer argument is ignored in this stub; Xamarin.Android turns a transferred local
		/// reference into a global one and releases the local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				Jvm.AddPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Jvm.GetObject<T> (handle);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Jvm.GetObject<T> (handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Dispose only drops the peer entry here, unlike Xamarin.Android, which also deletes
			// the object's global reference.
			Jvm.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		public override string ToString () => Jvm.Object (handle)?.ToString () ?? base.ToString ();
	}
}
