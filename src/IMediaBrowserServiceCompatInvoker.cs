/*
 * Lets managed code call into a Java object that implements the media browsing service interface,
 * and lets Java call into a managed implementation of it. The constructor checks that the incoming
 * handle is really an instance of the interface. It then keeps a global reference to the object's
 * own class, which AsBinder uses to look up its method and which Dispose releases. For calls from
 * Java, each Get…Handler method builds and caches a delegate over a static n_ method. That method
 * turns the raw JNI pointers back into managed objects and forwards them to the matching interface
 * member.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Support.V4.Media {
[Register ("android/support/v4/media/IMediaBrowserServiceCompat", DoNotGenerateAcw=true)]
internal partial class IMediaBrowserServiceCompatInvoker : Java.Lang.Object, global::Android.Support.V4.Media.IMediaBrowserServiceCompat {

	/// <summary>
	/// Class reference for the interface itself, resolved once per type rather than per instance;
	/// Validate tests incoming handles against it.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/media/IMediaBrowserServiceCompat");
	IntPtr class_ref;

	/// <summary>
	/// Validate runs inside the base constructor argument, so a handle of the wrong Java type
	/// throws before the wrapper ever takes ownership of it.
	/// </summary>
	public IMediaBrowserServiceCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference valid only in the current JNI frame; promoting
		// it to a global one lets later calls such as AsBinder use it, and the local copy is
		// deleted at once so local references do not pile up.
		var class_ptr = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (class_ptr);
		JNIEnv.DeleteLocalRef (class_ptr);
	}

	/// <summary>
	/// Hides the inherited GetObject so callers get the result typed as the interface; transfer
	/// tells the runtime whether it now owns the JNI reference.
	/// </summary>
	public static new IMediaBrowserServiceCompat GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return Java.Lang.Object.GetObject<IMediaBrowserServiceCompat> (handle, transfer);
	}

	/// <summary>
	/// For example, a handle to a plain java.lang.Object fails the IsInstanceOf test, and the
	/// message names that object's class and the interface class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.media.IMediaBrowserServiceCompat"));
		return handle;
	}

	/// <summary>
	/// Resetting class_ref to zero after deleting it makes a second Dispose skip the delete instead
	/// of freeing the same global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Gives the runtime the object's concrete class rather than the interface class, so lookups
	/// and virtual dispatch start there.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (IMediaBrowserServiceCompatInvoker); }
	}

	static Delegate cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the wrapped delegate only on the first request and keeps it in the static field, so
	/// every later request returns the same instance; the Action type's four IntPtr parameters
	/// match the JNI env, the target object, uri and callbacks.
	/// </summary>
	static Delegate GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
	{
		if (cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
			cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
		return cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	}

	/// <summary>
	/// Entry point for calls arriving from Java: the target and both arguments are turned into
	/// managed objects with DoNotTransfer, because the JNI references still belong to the caller,
	/// and the call is then forwarded to the managed AddSubscription.
	/// </summary>
	static void n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_callbacks)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
		__this.AddSubscription (uri, callbacks);
	}
#pragma warning restore 0169

	static Delegate cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy caching as the other handlers, but with five IntPtr parameters, since connect
	/// carries a package name, a Bundle of root hints and the callbacks.
	/// </summary>
	static Delegate GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
	{
		if (cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
			cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
		return cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	}

	/// <summary>
	/// The package string and the Bundle are converted separately before being forwarded; a null
	/// native_rootHints or native_callbacks reaches Connect as whatever GetObject returns for a
	/// zero handle.
	/// </summary>
	static void n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg, IntPtr native_rootHints, IntPtr native_callbacks)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string pkg = global::Android.Runtime.JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle rootHints = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_rootHints, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
		__this.Connect (pkg, rootHints, callbacks);
	}
#pragma warning restore 0169

	static Delegate cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
	/// <summary>
	/// Disconnect needs only three IntPtr parameters: the JNI env, the target and the callbacks
	/// object.
	/// </summary>
	static Delegate GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
	{
		if (cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
			cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
		return cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	}

	/// <summary>
	/// Only the callbacks object identifies which client is leaving, so it is the sole argument
	/// passed on to Disconnect.
	/// </summary>
	static void n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbacks)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
		__this.Disconnect (callbacks);
	}
#pragma warning restore 0169

	static Delegate cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
#pragma warning disable 0169
	static Delegate GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler ()
	{
		if (cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == null)
			cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_);
		return cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
	}

	/// <summary>
	/// The item is not returned here; the method is void, and the result goes back through the
	/// ResultReceiver that is passed on to GetMediaItem.
	/// </summary>
	static void n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_cb)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.V4.OS.ResultReceiver cb = global::Java.Lang.Object.GetObject<global::Android.Support.V4.OS.ResultReceiver> (native_cb, JniHandleOwnership.DoNotTransfer);
		__this.GetMediaItem (uri, cb);
	}
#pragma warning restore 0169

	static Delegate cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
	static Delegate GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
	{
		if (cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
			cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
		return cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	}

	/// <summary>
	/// Mirrors the AddSubscription entry point: the same uri string and callbacks object are
	/// forwarded, here to RemoveSubscription.
	/// </summary>
	static void n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_callbacks)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
		__this.RemoveSubscription (uri, callbacks);
	}
#pragma warning restore 0169

	static Delegate cb_asBinder;
#pragma warning disable 0169
	/// <summary>
	/// Func rather than Action, because asBinder hands a value back to Java and the delegate's last
	/// type parameter is that returned handle.
	/// </summary>
	static Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder == null)
			cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
		return cb_asBinder;
	}

	/// <summary>
	/// The managed IBinder is turned into a local JNI reference, which is what a native method must
	/// return to its Java caller.
	/// </summary>
	static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
	{
		global::Android.Support.V4.Media.IMediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	IntPtr id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	IntPtr id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	IntPtr id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
	IntPtr id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
	IntPtr id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

	public unsafe void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
	{
		if (id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
			id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
		IntPtr native_uri = JNIEnv.NewString (uri);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_uri);
			__args [1] = new JValue (callbacks);
			JNIEnv.CallVoidMethod (Handle, id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_uri);
		}
	}

	public unsafe void Connect (string pkg, global::Android.OS.Bundle rootHints, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
	{
		if (id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
			id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
		IntPtr native_pkg = JNIEnv.NewString (pkg);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_pkg);
			__args [1] = new JValue (rootHints);
			__args [2] = new JValue (callbacks);
			JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_pkg);
		}
	}

	public unsafe void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
	{
		if (id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
			id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callbacks);
			JNIEnv.CallVoidMethod (Handle, id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
		} finally {
		}
	}

	public unsafe void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb)
	{
		if (id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == IntPtr.Zero)
			id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNIEnv.GetMethodID (class_ref, "getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V");
		IntPtr native_uri = JNIEnv.NewString (uri);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_uri);
			__args [1] = new JValue (cb);
			JNIEnv.CallVoidMethod (Handle, id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_uri);
		}
	}

	public unsafe void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
	{
		if (id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
			id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
		IntPtr native_uri = JNIEnv.NewString (uri);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_uri);
			__args [1] = new JValue (callbacks);
			JNIEnv.CallVoidMethod (Handle, id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_uri);
		}
	}

	/// <summary>
	/// The method ID is looked up on the first AsBinder call against class_ref, the object's own
	/// class, and reused on each later call on this instance.
	/// </summary>
	IntPtr id_asBinder;
	public global::Android.OS.IBinder AsBinder ()
	{
		if (id_asBinder == IntPtr.Zero)
			id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
		// CallObjectMethod returns a new local reference, and TransferLocalRef lets GetObject take
		// it over and release it, so nothing leaks per call.
		return Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
	}

}
}
