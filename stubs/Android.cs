/*
 * Stand-in for the managed Android API classes the binding builds on (Android.OS, Android.App,
 * Android.Content, Java.IO), which no registry serves here. Each wraps its Java-side object from
 * Java.cs by handle; only the members the binding, its tests and its example call.
 */
using System;
using Android.Runtime;
using Host;

namespace Android.OS {

	public interface IInterface : IJavaObject {
		IBinder AsBinder ();
	}

	/// <summary>
	/// Declares no members, unlike Xamarin.Android's IBinder, which exposes Transact,
	/// QueryLocalInterface and the other binder calls.
	/// </summary>
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Runs the Java android.os.Binder body (a nonvirtual call), as base.OnTransact does.</summary>
		protected virtual unsafe bool OnTransact (int code, Parcel data, Parcel reply, int flags)
		{
			const string signature = "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			var binder = JNIEnv.FindClass ("android/os/Binder");
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (code);
			args [1] = new JValue (data);
			args [2] = new JValue (reply);
			args [3] = new JValue (flags);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, binder, JNIEnv.GetMethodID (binder, "onTransact", signature), args);
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		public Bundle ()
		{
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		android.os.Bundle Java => (android.os.Bundle) Jvm.Object (Handle);

		public void PutString (string key, string value) => Java.putString (key, value);

		public string GetString (string key) => Java.getString (key);
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {
	using Android.OS;
	using Android.Content;

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Java.Lang.Object {
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract IBinder OnBind (Intent intent);
	}
}

namespace Android.Content {

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public Intent (string action) : base (Jvm.Handle (new android.content.Intent (action)), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.IO {

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public class FileDescriptor : Java.Lang.Object {
		public FileDescriptor ()
		{
		}

		protected FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public class PrintWriter : Java.Lang.Object {
		public PrintWriter ()
		{
		}

		protected PrintWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
