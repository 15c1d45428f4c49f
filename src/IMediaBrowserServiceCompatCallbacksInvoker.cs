/*
 * Wraps a Java object that implements the media browser service callbacks interface so C# code can
 * call it, and lets Java call C# implementations of the same methods. Calls from C# go through the
 * public methods: each looks up its Java method ID once against class_ref, turns its arguments
 * into JNI values, calls through Handle and frees any local references it made. Calls from Java
 * come in through the static n_ methods, which the Get...Handler methods hand out as cached
 * delegates; each finds the managed object for the Java this and forwards the converted arguments.
 * The constructor checks the handle's type and holds a global class reference, and Dispose
 * releases it, so the method lookups need the wrapper to be undisposed.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.Media
{
	[global::Android.Runtime.Register ("android/support/v4/media/IMediaBrowserServiceCompatCallbacks", DoNotGenerateAcw=true)]
	internal partial class IMediaBrowserServiceCompatCallbacksInvoker : global::Java.Lang.Object, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks {
		/// <summary>
		/// Looked up once for the type and used only by Validate to check that a handle's object
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/media/IMediaBrowserServiceCompatCallbacks");
		/// <summary>
		/// Global reference to the actual runtime class of the wrapped object; every method ID
		/// below is resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		public IMediaBrowserServiceCompatCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed object for the handle through the runtime lookup; transfer says
		/// whether ownership of the handle passes to it.
		/// </summary>
		public static new global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// When the check fails, the exception message names the object's real Java class next
			// to the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.media.IMediaBrowserServiceCompatCallbacks"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			// Gives the class reference captured at construction, which is IntPtr.Zero once
			// Dispose has run.
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediaBrowserServiceCompatCallbacksInvoker); }
		}

		#region IMediaBrowserServiceCompatCallbacks

		#region onConnect
		static Delegate cb_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_;
		/// <summary>
		/// Creates the wrapping delegate on the first request and keeps it in the static field, so
		/// every later request gets the same instance.
		/// </summary>
		static Delegate GetOnConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_Handler ()
		{
			if (cb_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_ == null)
				cb_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_);
			return cb_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point from Java: native__this is mapped to its managed object, and each argument
		/// is converted with DoNotTransfer, so the Java side keeps its own references.
		/// </summary>
		static void n_OnConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_root, IntPtr native_session, IntPtr native_extras)
		{
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_root, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.Session.MediaSessionCompat.Token p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (p0, p1, p2);
		}

		IntPtr id_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_;
		public unsafe void OnConnect (string root, global::Android.Support.V4.Media.Session.MediaSessionCompat.Token session, global::Android.OS.Bundle extras)
		{
			// A zero ID means not yet resolved; it is looked up once per instance and cached, and
			// the signature string must match the Java method exactly.
			if (id_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Ljava/lang/String;Landroid/support/v4/media/session/MediaSessionCompat$Token;Landroid/os/Bundle;)V");
			// The C# string is copied into a new Java string local reference, which is deleted
			// after the call; session and extras are passed by their existing handles, so nothing
			// is created for them.
			IntPtr native_root = JNIEnv.NewString (root);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_root);
			__args [1] = new JValue (session);
			__args [2] = new JValue (extras);
			JNIEnv.CallVoidMethod  (Handle, id_onConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_root);
		}
		#endregion

		#region onConnectFailed

		static Delegate cb_onConnectFailed;
		static Delegate GetOnConnectFailedHandler ()
		{
			if (cb_onConnectFailed == null)
				cb_onConnectFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectFailed);
			return cb_onConnectFailed;
		}

		static void n_OnConnectFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectFailed ();
		}

		IntPtr id_onConnectFailed;
		public void OnConnectFailed ()
		{
			// Same lazy lookup as OnConnect; the method takes no arguments, so no argument array
			// is built.
			if (id_onConnectFailed == IntPtr.Zero)
				id_onConnectFailed = JNIEnv.GetMethodID (class_ref, "onConnectFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnectFailed);
		}
		#endregion
		
		#region onLoadChildren

		static Delegate cb_onLoadChildren_Ljava_lang_String_Ljava_util_List_;
		static Delegate GetOnLoadChildren_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onLoadChildren_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onLoadChildren_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadChildren_Ljava_lang_String_Ljava_util_List_);
			return cb_onLoadChildren_Ljava_lang_String_Ljava_util_List_;
		}

		static void n_OnLoadChildren_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_list)
		{
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a System.Collections.IList without taking ownership of
			// its reference.
			System.Collections.IList p1 = Android.Runtime.JavaList.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadChildren (p0, p1);
		}

		IntPtr id_onLoadChildren_Ljava_lang_String_Ljava_util_List_;
		public unsafe void OnLoadChildren (string mediaId, global::System.Collections.IList list)
		{
			if (id_onLoadChildren_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onLoadChildren_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoadChildren", "(Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			// A local reference to a Java list built from list; it and the mediaId string are both
			// deleted once the call returns.
			IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_mediaId);
			__args [1] = new JValue (native_list);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadChildren_Ljava_lang_String_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_mediaId);
			JNIEnv.DeleteLocalRef (native_list);
		}
		#endregion
		#endregion
		
		#region IInterface

		#region asBinder

		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// resulting wrapper, so no DeleteLocalRef follows here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		#endregion
		#endregion
		
	}
}
