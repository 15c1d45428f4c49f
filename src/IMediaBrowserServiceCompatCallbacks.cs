/*
 * The client's callbacks of the media browser service, as their Java interface declares them. A
 * Java object of this interface reaches managed code wrapped by
 * IMediaBrowserServiceCompatCallbacksInvoker, and each member's connector names that invoker's
 * handler, so the service's calls reach a managed implementation.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompatCallbacks']"
	[Register ("android/support/v4/media/IMediaBrowserServiceCompatCallbacks", "", "Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacksInvoker")]
	public partial interface IMediaBrowserServiceCompatCallbacks : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompatCallbacks']/method[@name='onConnect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.session.MediaSessionCompat.Token'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("onConnect", "(Ljava/lang/String;Landroid/support/v4/media/session/MediaSessionCompat$Token;Landroid/os/Bundle;)V", "GetOnConnect_Ljava_lang_String_Landroid_support_v4_media_session_MediaSessionCompat_Token_Landroid_os_Bundle_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacksInvoker, MediaBrowserServiceCompat")]
		void OnConnect (string root, global::Android.Support.V4.Media.Session.MediaSessionCompat.Token session, global::Android.OS.Bundle extras);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompatCallbacks']/method[@name='onConnectFailed' and count(parameter)=0]"
		[Register ("onConnectFailed", "()V", "GetOnConnectFailedHandler:Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacksInvoker, MediaBrowserServiceCompat")]
		void OnConnectFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompatCallbacks']/method[@name='onLoadChildren' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("onLoadChildren", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnLoadChildren_Ljava_lang_String_Ljava_util_List_Handler:Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacksInvoker, MediaBrowserServiceCompat")]
		void OnLoadChildren (string mediaId, global::System.Collections.IList list);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/interface[@name='IMediaBrowserServiceCompatCallbacks']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler:Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacksInvoker, MediaBrowserServiceCompat")]
		new global::Android.OS.IBinder AsBinder ();
	}
}
