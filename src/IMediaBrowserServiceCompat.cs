/*
 * The binder interface of the media browser service, as its Java interface declares it. A Java
 * object of this interface reaches managed code wrapped by IMediaBrowserServiceCompatInvoker, and
 * each member's connector names that invoker's handler, so Java calls reach a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']"
	[Register ("android/support/v4/media/IMediaBrowserServiceCompat", "", "Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker")]
	public partial interface IMediaBrowserServiceCompat : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='addSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[Register ("addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[Register ("connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		void Connect (string pkg, global::Android.OS.Bundle rootHints, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[Register ("disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='getMediaItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.os.ResultReceiver']]"
		[Register ("getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V", "GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='removeSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[Register ("removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompat']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler:Android.Support.V4.Media.IMediaBrowserServiceCompatInvoker, MediaBrowserServiceCompat")]
		new global::Android.OS.IBinder AsBinder ();
	}
}
