/*
 * Wraps the Java support-library result receiver, through which the service answers a client's
 * request for one media item.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.OS {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.os']/class[@name='ResultReceiver']"
	[global::Android.Runtime.RegisterAttribute ("android/support/v4/os/ResultReceiver", DoNotGenerateAcw=true)]
	public partial class ResultReceiver : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/os/ResultReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResultReceiver); }
		}

		protected ResultReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
