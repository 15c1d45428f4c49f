/*
 * Lets a managed subclass run as a Java media browser service by wrapping that Java class and its
 * nested types over JNI. Calls from managed code into Java find the Java class once with
 * FindClass, cache each method ID in a static field on first use, and invoke the method on the
 * object's Handle. Calls from Java into managed code go through static n_ methods. Each Register
 * attribute names a handler getter that gives the runtime a cached delegate, and that delegate
 * turns the raw JNI handles back into managed objects before calling the virtual or abstract
 * member. The class and method handles are static, so every instance in the process shares them
 * after the first lookup.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']"
	[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/MediaBrowserServiceCompat", DoNotGenerateAcw=true)]
	public abstract partial class MediaBrowserServiceCompat : global::Android.App.Service {

		/// <summary>
		/// Register ties this constant to the Java field KEY_MEDIA_ITEM. Because it is a C# const,
		/// callers have its value compiled in and do not read it from Java at run time.
		/// </summary>
		[Register ("KEY_MEDIA_ITEM")]
		public const string KeyMediaItem = "media_item";

		/// <summary>
		/// Like KeyMediaItem, this is a compile-time constant registered against a Java field.
		/// Changing the string here changes only what managed callers see, not the Java field.
		/// </summary>
		[Register ("SERVICE_INTERFACE")]
		public const string ServiceInterface = "android.media.browse.MediaBrowserServiceCompat";

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.BrowserRoot']"
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/MediaBrowserServiceCompat$BrowserRoot", DoNotGenerateAcw=true)]
		public sealed class BrowserRoot : global::Java.Lang.Object {
			/// <summary>
			/// Holds the class reference once FindClass has resolved it; zero means it has not been
			/// looked up yet. The new modifier hides the inherited field of the same name, so this
			/// nested class keeps its own cached reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass resolves the nested Java class by its binary name, where $
					// separates the outer and inner class. It stores the result in
					// java_class_handle through ref, so later reads skip the lookup.
					return JNIEnv.FindClass ("android/support/v4/media/MediaBrowserServiceCompat$BrowserRoot", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// stops at. BrowserRoot is sealed, so its getters never need the
			/// virtual-versus-nonvirtual choice that Result and the service class make.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BrowserRoot); }
			}

			/// <summary>
			/// Adopts an existing Java object handle instead of creating one. The transfer argument
			/// decides whether the wrapper takes over javaReference or leaves it with the caller.
			/// </summary>
			internal BrowserRoot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_Landroid_os_Bundle_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.BrowserRoot']/constructor[@name='MediaBrowserServiceCompat.BrowserRoot' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
			[Register (".ctor", "(Ljava/lang/String;Landroid/os/Bundle;)V", "")]
			public unsafe BrowserRoot (string rootId, global::Android.OS.Bundle extras)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_rootId = JNIEnv.NewString (rootId);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_rootId);
					__args [1] = new JValue (extras);
					if (id_ctor_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Landroid/os/Bundle;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Landroid_os_Bundle_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Landroid_os_Bundle_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_rootId);
				}
			}

			static Delegate cb_getExtras;
			#pragma warning disable 0169
			static Delegate GetGetExtrasHandler ()
			{
				if (cb_getExtras == null)
					cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
				return cb_getExtras;
			}

			static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Extras);
			}

			static Delegate cb_getRootId;
			static Delegate GetGetRootIdHandler ()
			{
				if (cb_getRootId == null)
					cb_getRootId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootId);
				return cb_getRootId;
			}

			static IntPtr n_GetRootId (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.RootId);
			}
			#pragma warning restore 0169

			public Android.OS.Bundle Extras {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.BrowserRoot']/method[@name='getExtras' and count(parameter)=0]"
				[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
				get {
					// The method ID is looked up on the first read and cached in id_getExtras. JNI
					// method IDs stay valid while the class is loaded, so one lookup serves every
					// instance.
					if (id_getExtras == IntPtr.Zero)
						id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
					try {
						// TransferLocalRef lets the returned Bundle wrapper take over the local
						// reference that CallObjectMethod produced. The call is always a plain
						// virtual one because the class is sealed.
						return global::Java.Lang.Object.GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getExtras;
			public string RootId {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.BrowserRoot']/method[@name='getRootId' and count(parameter)=0]"
				[Register ("getRootId", "()Ljava/lang/String;", "GetGetRootIdHandler")]
				get {
					if (id_getRootId == IntPtr.Zero)
						id_getRootId = JNIEnv.GetMethodID (class_ref, "getRootId", "()Ljava/lang/String;");
					try {
						// GetString copies the Java string into a .NET string, and with
						// TransferLocalRef it also takes over the local reference returned by the
						// call.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRootId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getRootId;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ConnectionRecord']"
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/MediaBrowserServiceCompat$ConnectionRecord", DoNotGenerateAcw=true)]
		public class ConnectionRecord : global::Java.Lang.Object {
			/// <summary>
			/// This only wraps an existing Java handle under the given ownership rule; no
			/// constructor here creates a new Java object.
			/// </summary>
			protected ConnectionRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Result']"
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/MediaBrowserServiceCompat$Result", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public partial class Result : global::Java.Lang.Object {
			// Java declares Result with a type parameter T, but the class is non-generic here. The
			// value that reaches n_SendResult therefore arrives as a plain Java.Lang.Object.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/media/MediaBrowserServiceCompat$Result", ref java_class_handle);
				}
			}

			// Detach compares GetType() with ThresholdType. An exact Result makes a normal virtual
			// Java call. A managed subclass instead gets a nonvirtual call to the Java Result
			// implementation, so the call does not dispatch back into the subclass override
			// through n_Detach.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Result); }
			}

			// Protected so that managed subclasses can wrap a handle; transfer decides who owns
			// javaReference.
			protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_detach;
			#pragma warning disable 0169
			// Returns the delegate the runtime registers for the Java detach method, which the
			// Register attribute on Detach names. The delegate is built once and kept in
			// cb_detach, so every request reuses the same instance.
			static Delegate GetDetachHandler ()
			{
				if (cb_detach == null)
					cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
				return cb_detach;
			}

			// Runs when Java calls detach on an object that has a managed peer. The native this
			// handle is mapped back to its managed wrapper and the virtual Detach runs, so a
			// subclass override sees the call.
			static void n_Detach (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the calling Java frame,
				// and the wrapper must not take it over.
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Detach ();
			}
			#pragma warning restore 0169

			static IntPtr id_detach;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Result']/method[@name='detach' and count(parameter)=0]"
			[Register ("detach", "()V", "GetDetachHandler")]
			public virtual unsafe void Detach ()
			{
				// Lazily caches the method ID used in the exact-type branch. The nonvirtual branch
				// instead looks up its ID on ThresholdClass on every call.
				if (id_detach == IntPtr.Zero)
					id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
				try {
					// Example: for a plain Result, GetType() equals typeof(Result) and
					// CallVoidMethod dispatches normally. For a managed class derived from Result,
					// the test fails and CallNonvirtualVoidMethod runs Result.detach itself, so an
					// override that calls base.Detach does not loop back into managed code.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_detach);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detach", "()V"));
				} finally {
				}
			}

			// Holds the delegate for the sendResult callback, built on first request in the same
			// way as cb_detach.
			static Delegate cb_sendResult_Ljava_lang_Object_;
			#pragma warning disable 0169
			static Delegate GetSendResult_Ljava_lang_Object_Handler ()
			{
				if (cb_sendResult_Ljava_lang_Object_ == null)
					cb_sendResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendResult_Ljava_lang_Object_);
				return cb_sendResult_Ljava_lang_Object_;
			}

			// Called from Java with the result value. The value handle is wrapped as
			// Java.Lang.Object because T is not visible here, and it is then passed to SendResult
			// on the managed peer.
			static void n_SendResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer is used because Java still owns the argument reference for the
				// length of the call.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
				__this.SendResult (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_sendResult_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Result']/method[@name='sendResult' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("sendResult", "(Ljava/lang/Object;)V", "GetSendResult_Ljava_lang_Object_Handler")]
			public virtual unsafe void SendResult (global::Java.Lang.Object result)
			{
				if (id_sendResult_Ljava_lang_Object_ == IntPtr.Zero)
					id_sendResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendResult", "(Ljava/lang/Object;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (result);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_sendResult_Ljava_lang_Object_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendResult", "(Ljava/lang/Object;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']"
		[global::Android.Runtime.RegisterAttribute ("android/support/v4/media/MediaBrowserServiceCompat$ServiceBinder", DoNotGenerateAcw=true)]
		public partial class ServiceBinder : global::Android.Support.V4.Media.MediaBrowserServiceCompatStub {
			/// <summary>
			/// ServiceBinder keeps its own class handle, hiding the one on its stub base with new,
			/// so its FindClass result names the nested binder class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/media/MediaBrowserServiceCompat$ServiceBinder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceBinder); }
			}

			/// <summary>
			/// The only constructor here adopts an existing Java handle instead of creating a
			/// binder.
			/// </summary>
			protected ServiceBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler getter for addSubscription. The Register attribute that names it ties the
			/// Java method to this delegate, which is created once and then reused.
			/// </summary>
			static Delegate GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Maps a Java addSubscription call onto the managed binder. The id string is copied
			/// into a .NET string, and the callbacks object is wrapped as
			/// IMediaBrowserServiceCompatCallbacks before AddSubscription runs.
			/// </summary>
			static void n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// With DoNotTransfer, GetString copies the characters and leaves the Java
				// reference for the caller to free.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddSubscription (p0, p1);
			}
			#pragma warning restore 0169

			static IntPtr id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']/method[@name='addSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public override unsafe void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
			{
				if (id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
					id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
				IntPtr native_uri = JNIEnv.NewString (uri);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_uri);
					__args [1] = new JValue (callbacks);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_uri);
				}
			}

			static IntPtr id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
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
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_pkg);
				}
			}

			static Delegate cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			#pragma warning disable 0169
			static Delegate GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Connect receives three arguments in Java order: the string, the Bundle and the
			/// callbacks object. Each is converted without taking ownership before the managed
			/// Connect runs.
			/// </summary>
			static void n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p2 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.Connect (p0, p1, p2);
			}
			#pragma warning restore 0169

			static Delegate cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			#pragma warning disable 0169
			static Delegate GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Disconnect passes only the callbacks object through to the managed peer, converted
			/// without taking ownership.
			/// </summary>
			static void n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Disconnect (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public override unsafe void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
			{
				if (id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
					id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (callbacks);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
			#pragma warning disable 0169
			static Delegate GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler ()
			{
				if (cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == null)
					cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_);
				return cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
			}

			/// <summary>
			/// GetMediaItem pairs an item id with a support ResultReceiver. This callback returns
			/// nothing to Java, so any answer has to travel through the receiver.
			/// </summary>
			static void n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.OS.ResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetMediaItem (p0, p1);
			}
			#pragma warning restore 0169

			static IntPtr id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']/method[@name='getMediaItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.os.ResultReceiver']]"
			[Register ("getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V", "GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler")]
			public override unsafe void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb)
			{
				if (id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == IntPtr.Zero)
					id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNIEnv.GetMethodID (class_ref, "getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V");
				IntPtr native_uri = JNIEnv.NewString (uri);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_uri);
					__args [1] = new JValue (cb);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_uri);
				}
			}

			static Delegate cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			#pragma warning disable 0169
			static Delegate GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Mirrors AddSubscription: the same string-and-callbacks pair, converted the same way,
			/// goes to the managed RemoveSubscription.
			/// </summary>
			static void n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RemoveSubscription (p0, p1);
			}
			#pragma warning restore 0169

			static IntPtr id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.ServiceBinder']/method[@name='removeSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public override unsafe void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
			{
				if (id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == IntPtr.Zero)
					id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNIEnv.GetMethodID (class_ref, "removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V");
				IntPtr native_uri = JNIEnv.NewString (uri);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_uri);
					__args [1] = new JValue (callbacks);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_uri);
				}
			}
		}

		/// <summary>
		/// Class handle for the outer service type. The nested types each cache their own, so a
		/// lookup here does not fill theirs.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/MediaBrowserServiceCompat", ref java_class_handle);
			}
		}

		/// <summary>
		/// SessionToken uses these two members to choose between virtual and nonvirtual dispatch,
		/// in the same way as Result.Detach.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaBrowserServiceCompat); }
		}

		/// <summary>
		/// Wraps an existing Java handle instead of creating a Java object, unlike the
		/// parameterless constructor below.
		/// </summary>
		protected MediaBrowserServiceCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		/// <summary>
		/// Creates the Java side of a new service. The base call passes a zero handle so nothing is
		/// wrapped yet, and the body then builds the Java object and installs it with SetHandle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public MediaBrowserServiceCompat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object is already attached to this
			// wrapper, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through the Java type found from GetType(), so
				// Java calls to overridden methods reach the subclass. The ()V signature selects
				// the no-argument Java constructor.
				if (GetType () != typeof (MediaBrowserServiceCompat)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor after the handle is stored,
					// so callbacks raised during construction already find this managed instance.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// For the exact base type, the cached no-argument constructor ID of the Java class
				// is used instead of a lookup by managed type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static Delegate cb_getSessionToken;
		#pragma warning disable 0169
		/// <summary>
		/// getSessionToken is registered as overridable, so a managed override of SessionToken
		/// answers Java calls through this delegate.
		/// </summary>
		static Delegate GetGetSessionTokenHandler ()
		{
			if (cb_getSessionToken == null)
				cb_getSessionToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionToken);
			return cb_getSessionToken;
		}

		static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the token, which Java receives as
			// the method's result.
			return JNIEnv.ToLocalJniHandle (__this.SessionToken);
		}
		#pragma warning restore 0169

		static Delegate cb_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_;
		#pragma warning disable 0169
		static Delegate GetSetSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_Handler ()
		{
			if (cb_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_ == null)
				cb_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_);
			return cb_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_;
		}

		static void n_SetSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java token passed to setSessionToken is wrapped without taking ownership before
			// being assigned to SessionToken on the managed peer.
			global::Android.Support.V4.Media.Session.MediaSessionCompat.Token p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (native_token, JniHandleOwnership.DoNotTransfer);
			__this.SessionToken = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getSessionToken;
		static IntPtr id_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_;
		/// <summary>
		/// Reads the token from Java. When GetType() equals ThresholdType the call is virtual;
		/// otherwise the Java implementation is called nonvirtually, so an override that reads
		/// base.SessionToken does not re-enter itself through n_GetSessionToken.
		/// </summary>
		public virtual unsafe global::Android.Support.V4.Media.Session.MediaSessionCompat.Token SessionToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='getSessionToken' and count(parameter)=0]"
			[Register ("getSessionToken", "()Landroid/support/v4/media/session/MediaSessionCompat$Token;", "GetGetSessionTokenHandler")]
			get {
				if (id_getSessionToken == IntPtr.Zero)
					id_getSessionToken = JNIEnv.GetMethodID (class_ref, "getSessionToken", "()Landroid/support/v4/media/session/MediaSessionCompat$Token;");
				try {
					// Both branches wrap the returned local reference with TransferLocalRef, so
					// the token wrapper takes it over.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (JNIEnv.CallObjectMethod (Handle, id_getSessionToken), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.Session.MediaSessionCompat.Token> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionToken", "()Landroid/support/v4/media/session/MediaSessionCompat$Token;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='setSessionToken' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.session.MediaSessionCompat.Token']]"
			[Register ("setSessionToken", "(Landroid/support/v4/media/session/MediaSessionCompat$Token;)V", "GetSetSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_Handler")]
			set {
				if (id_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_ == IntPtr.Zero)
					id_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_ = JNIEnv.GetMethodID (class_ref, "setSessionToken", "(Landroid/support/v4/media/session/MediaSessionCompat$Token;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSessionToken_Landroid_support_v4_media_session_MediaSessionCompat_Token_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionToken", "(Landroid/support/v4/media/session/MediaSessionCompat$Token;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for dump, built once and cached in the field above like the other
		/// callbacks.
		/// </summary>
		static Delegate GetDump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_Handler ()
		{
			if (cb_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_ == null)
				cb_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_);
			return cb_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java's dump passes a file descriptor, a PrintWriter and a string array. Each is
		/// converted to its managed form before Dump runs.
		/// </summary>
		static void n_Dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fd, IntPtr native_writer, IntPtr native_args)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_fd, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p1 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_writer, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements, so changes Dump makes to p2 affect only the managed
			// copy until the copy-back below.
			string[] p2 = (string[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Dump (p0, p1, p2);
			// Writes element changes made by Dump back into the Java array. The null test guards
			// this step, because with no managed array there is nothing to write into native_args.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_args);
		}
		#pragma warning restore 0169

		static IntPtr id_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='dump' and count(parameter)=3 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.io.PrintWriter'] and parameter[3][@type='java.lang.String[]']]"
		[Register ("dump", "(Ljava/io/FileDescriptor;Ljava/io/PrintWriter;[Ljava/lang/String;)V", "GetDump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_Handler")]
		public virtual unsafe void Dump (global::Java.IO.FileDescriptor fd, global::Java.IO.PrintWriter writer, string[] args)
		{
			if (id_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_ == IntPtr.Zero)
				id_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/FileDescriptor;Ljava/io/PrintWriter;[Ljava/lang/String;)V");
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (fd);
				__args [1] = new JValue (writer);
				__args [2] = new JValue (native_args);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dump_Ljava_io_FileDescriptor_Ljava_io_PrintWriter_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/FileDescriptor;Ljava/io/PrintWriter;[Ljava/lang/String;)V"), __args);
			} finally {
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		static Delegate cb_notifyChildrenChanged_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetNotifyChildrenChanged_Ljava_lang_String_Handler ()
		{
			if (cb_notifyChildrenChanged_Ljava_lang_String_ == null)
				cb_notifyChildrenChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyChildrenChanged_Ljava_lang_String_);
			return cb_notifyChildrenChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's notifyChildrenChanged arrives here with the parent id. The id is copied to a .NET
		/// string and passed to the managed NotifyChildrenChanged.
		/// </summary>
		static void n_NotifyChildrenChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentId)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_parentId, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildrenChanged (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_notifyChildrenChanged_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='notifyChildrenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyChildrenChanged", "(Ljava/lang/String;)V", "GetNotifyChildrenChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyChildrenChanged (string parentId)
		{
			if (id_notifyChildrenChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyChildrenChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyChildrenChanged", "(Ljava/lang/String;)V");
			IntPtr native_parentId = JNIEnv.NewString (parentId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_parentId);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_notifyChildrenChanged_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildrenChanged", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentId);
			}
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Handles onBind: the Intent is wrapped, the managed OnBind chooses the binder, and its
		/// handle goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}
		#pragma warning restore 0169

		static IntPtr id_onBind_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent intent)
		{
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onGetRoot_Ljava_lang_String_ILandroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetOnGetRoot_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onGetRoot_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_onGetRoot_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnGetRoot_Ljava_lang_String_ILandroid_os_Bundle_);
			return cb_onGetRoot_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// onGetRoot from Java. The string and Bundle are converted, while the int argument needs
		/// no conversion because JNI passes it by value.
		/// </summary>
		static IntPtr n_OnGetRoot_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The BrowserRoot that OnGetRoot returns is passed back as a local reference, which
			// Java uses as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.OnGetRoot (p0, p1, p2));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete service must supply the root. The Register attribute binds
		/// the Java onGetRoot(String, int, Bundle) signature to the handler getter above, so Java
		/// calls reach the override.
		/// </summary>
		[Register ("onGetRoot", "(Ljava/lang/String;ILandroid/os/Bundle;)Landroid/support/v4/media/MediaBrowserServiceCompat$BrowserRoot;", "GetOnGetRoot_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
		public abstract global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot OnGetRoot (string clientPackageName, int clientUid, global::Android.OS.Bundle rootHints);

		static Delegate cb_onLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_;
		#pragma warning disable 0169
		static Delegate GetOnLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_Handler ()
		{
			if (cb_onLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ == null)
				cb_onLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_);
			return cb_onLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_;
		}

		/// <summary>
		/// onLoadChildren from Java: the parent id and the Result wrapper are converted, and the
		/// Result is passed on so the override can answer through it.
		/// </summary>
		static void n_OnLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadChildren (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract like OnGetRoot. The Register attribute connects the Java onLoadChildren(String,
		/// Result) method to the handler above.
		/// </summary>
		[Register ("onLoadChildren", "(Ljava/lang/String;Landroid/support/v4/media/MediaBrowserServiceCompat$Result;)V", "GetOnLoadChildren_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_Handler")]
		public abstract void OnLoadChildren (string parentId, global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result result);

		static Delegate cb_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_;
		#pragma warning disable 0169
		static Delegate GetOnLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_Handler ()
		{
			if (cb_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ == null)
				cb_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_);
			return cb_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_;
		}

		/// <summary>
		/// onLoadItem follows the same path as onLoadChildren, passing the item id and its Result
		/// wrapper to OnLoadItem on the managed peer.
		/// </summary>
		static void n_OnLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId, IntPtr native_result)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompat __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadItem (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat']/method[@name='onLoadItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.MediaBrowserServiceCompat.Result&lt;android.support.v4.media.MediaBrowserCompat.MediaItem&gt;']]"
		[Register ("onLoadItem", "(Ljava/lang/String;Landroid/support/v4/media/MediaBrowserServiceCompat$Result;)V", "GetOnLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_Handler")]
		public virtual unsafe void OnLoadItem (string itemId, global::Android.Support.V4.Media.MediaBrowserServiceCompat.Result result)
		{
			if (id_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ == IntPtr.Zero)
				id_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_ = JNIEnv.GetMethodID (class_ref, "onLoadItem", "(Ljava/lang/String;Landroid/support/v4/media/MediaBrowserServiceCompat$Result;)V");
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_itemId);
				__args [1] = new JValue (result);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadItem_Ljava_lang_String_Landroid_support_v4_media_MediaBrowserServiceCompat_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadItem", "(Ljava/lang/String;Landroid/support/v4/media/MediaBrowserServiceCompat$Result;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_itemId);
			}
		}
	}
}
