/*
 * Lets managed code hold and use a Java object of the interface's nested Stub class through a thin
 * wrapper over its JNI handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Support.V4.Media {
	[global::Android.Runtime.Register ("android/support/v4/media/IMediaBrowserServiceCompat$Stub", DoNotGenerateAcw=true)]
	internal partial class MediaBrowserServiceCompatStubInvoker : MediaBrowserServiceCompatStub {

		static IntPtr id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		static IntPtr id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		static IntPtr id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		static IntPtr id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
		static IntPtr id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

		/// <summary>
		/// The handle and its ownership mode go straight to the base class, which takes or copies
		/// the reference as the transfer value says.
		/// </summary>
		public MediaBrowserServiceCompatStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (MediaBrowserServiceCompatStubInvoker); }
		}

		public override unsafe void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

		public override unsafe void Connect (string pkg, global::Android.OS.Bundle rootHints, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

		public override unsafe void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

		public override unsafe void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb)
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

		public override unsafe void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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
	}
}
