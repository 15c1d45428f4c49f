/*
 * Wraps the Java media session class only as far as the service binding needs it: its nested
 * Token, which the service hands to connecting clients.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media.session']/class[@name='MediaSessionCompat']"
	[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/session/MediaSessionCompat", DoNotGenerateAcw=true)]
	public partial class MediaSessionCompat : global::Java.Lang.Object {

		protected MediaSessionCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media.session']/class[@name='MediaSessionCompat.Token']"
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/session/MediaSessionCompat$Token", DoNotGenerateAcw=true)]
		public sealed partial class Token : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/media/session/MediaSessionCompat$Token", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Token); }
			}

			internal Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
