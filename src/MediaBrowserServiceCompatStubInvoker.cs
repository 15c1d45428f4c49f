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
	}
}
