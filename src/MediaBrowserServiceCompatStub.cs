/*
 * Connects Java and managed code in both directions for a binder-based media browsing interface.
 * The abstract outer class is a binder whose five abstract operations a managed subclass
 * implements. When Java calls one of them, a cached connector delegate passes the raw JNI pointers
 * to a static n_ method, which wraps them as managed objects and calls the override. Calls in the
 * other direction, such as AsBinder, look up and cache a JNI method ID and invoke the Java method,
 * choosing virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. The
 * nested Proxy wraps an existing Java proxy object in the same way, against its own Java class,
 * and all caches are static and filled lazily on first use.
 */
using System;
using Android.Runtime;

namespace Android.Support.V4.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']"
	[global::Android.Runtime.Register ("android/support/v4/media/IMediaBrowserServiceCompat$Stub", DoNotGenerateAcw=true)]
	public abstract partial class MediaBrowserServiceCompatStub : global::Android.OS.Binder, global::Android.Support.V4.Media.IMediaBrowserServiceCompat
	{
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills on the first read of class_ref and
		/// reuses afterwards, so the lookup by name happens once and every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved on first use in the
		/// constructor's exact-type branch and kept so that later constructions skip the lookup.
		/// </summary>
		private static IntPtr id_ctor;
		/// <summary>
		/// Method ID of asBinder on this Java class, filled the first time AsBinder runs; Proxy
		/// keeps its own field because its ID belongs to a different Java class.
		/// </summary>
		static IntPtr id_asBinder;
		static IntPtr id_asInterface_Landroid_os_IBinder_;
		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='addSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[global::Android.Runtime.Register ("addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
		public abstract void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
		public abstract void Connect (string pkg, global::Android.OS.Bundle rootHints, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[global::Android.Runtime.Register ("disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
		public abstract void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='getMediaItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.os.ResultReceiver']]"
		[global::Android.Runtime.Register ("getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V", "GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler")]
		public abstract void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='removeSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
		[global::Android.Runtime.Register ("removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
		public abstract void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks);

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper takes over the reference and releases it later, or leaves it with the
		/// caller.
		/// </summary>
		protected MediaBrowserServiceCompatStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java side for a managed object made with new. The base call passes
		/// IntPtr.Zero, so the base neither creates nor wraps a Java object, and this body
		/// allocates one itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public MediaBrowserServiceCompatStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object was attached before this body ran,
			// for example when Java created the object and asked for its managed peer; creating
			// another would give one managed object two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is backed by the Java class registered for that subclass
				// rather than this abstract Java class, so allocation goes by the runtime type;
				// that Java class is what routes overridden methods back into managed code.
				if (GetType () != typeof (MediaBrowserServiceCompatStub)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor; TransferLocalRef lets this wrapper keep its own reference and
					// release the local one it was given.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is registered, so any call
					// it makes back into managed code resolves to this instance rather than
					// producing a new peer. The return skips the exact-type path below.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Exact-type path: the constructor ID is resolved against class_ref once and
				// stored in id_ctor for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Follows the same order as the subclass branch: allocate, register the handle,
				// then run the "()V" constructor with an empty argument array.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name; FindClass writes the result into
		/// java_class_handle through the ref argument, so only the first read pays for the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v4/media/IMediaBrowserServiceCompat$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// The invoke helpers read ThresholdClass and ThresholdType to learn which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because the class is abstract, GetType() equals this only if a subclass also overrides
		/// ThresholdType to return its own type; otherwise AsBinder takes its nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaBrowserServiceCompatStub); }
		}

		/// <summary>
		/// Cached connector delegate for asBinder. Keeping it in a static field means the same
		/// delegate is returned on every registration and stays reachable while native code holds a
		/// pointer to it.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AsBinder names this connector, and the runtime finds it by
		/// that name when it binds the Java native method. JNINativeWrapper.CreateDelegate wraps
		/// n_AsBinder so the runtime handles managed exceptions before control returns to Java.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point for Java calls. jnienv is the JNI environment and native__this is the Java
		/// object being called; Func&lt;IntPtr, IntPtr, IntPtr&gt; means those two pointers in and
		/// one object reference out.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for native__this. DoNotTransfer is used because
			// the reference belongs to the calling JNI frame and must not be released here.
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AsBinder is virtual, so an override runs; its result goes back to Java as a new
			// local reference because a managed object cannot cross JNI directly.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual global::Android.OS.IBinder AsBinder ()
		{
			// Resolved against class_ref, so the ID names the method on the exact Java class this
			// binding represents.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			try {

				// For exactly this type, a virtual call lets Java pick the most derived
				// implementation. For a managed subclass, whose Java class may route asBinder back
				// into managed code, a nonvirtual call on ThresholdClass runs the base Java
				// implementation and avoids looping into the override. That branch looks up its
				// method ID on every call. TransferLocalRef lets the returned wrapper own the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Landroid/support/v4/media/IMediaBrowserServiceCompat;", "")]
		public static unsafe global::Android.Support.V4.Media.IMediaBrowserServiceCompat AsInterface (global::Android.OS.IBinder obj)
		{
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Landroid/support/v4/media/IMediaBrowserServiceCompat;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for onTransact, held statically like the other connectors.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool&gt; is the
		/// environment and this, then the transaction code, data parcel, reply parcel and flags,
		/// with a bool result.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the two parcel references and calls OnTransact, which is inherited from Binder and
		/// can be overridden. It passes code and flags through unchanged and returns the bool
		/// result to Java as-is.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels belong to the binder call that Java is running. DoNotTransfer leaves
			// their lifetime with Java, so the managed Parcel objects only wrap them for this
			// call.
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (code, data, reply, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		protected override unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (code);
				__args [1] = new JValue (data);
				__args [2] = new JValue (reply);
				__args [3] = new JValue (flags);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for addSubscription. Each of the five abstract operations has
		/// one such field, one connector and one n_ method, and all follow the same pattern.
		/// </summary>
		static Delegate cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddSubscription. Action&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr&gt; follows the JNI signature "(Ljava/lang/String;L…Callbacks;)V": two leading
		/// pointers for environment and this, plus one per object argument (2 here), and no return
		/// value for V.
		/// </summary>
		static Delegate GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
		{
			if (cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
				cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
			return cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		}

		/// <summary>
		/// Runs when Java calls addSubscription on an object whose Java class routes it here. It
		/// converts both arguments and calls the abstract AddSubscription, so the subclass override
		/// receives them.
		/// </summary>
		static void n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_callbacks)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the jstring
			// reference with the caller.
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// Gets the managed wrapper for the callbacks object so the override can call back
			// through the interface; the reference still belongs to Java.
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
			__this.AddSubscription (uri, callbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for connect, the only one of the five operations that takes three
		/// arguments.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
		/// <summary>
		/// Five IntPtr parameters: the environment, this, then the package name, the root-hints
		/// Bundle and the callbacks, matching "(Ljava/lang/String;Landroid/os/Bundle;…)V".
		/// </summary>
		static Delegate GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
		{
			if (cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
				cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
			return cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		}

		/// <summary>
		/// Marshals the three arguments and calls Connect on the peer. The string is copied, while
		/// the Bundle and callbacks become wrappers around references the calling frame still owns.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg, IntPtr native_rootHints, IntPtr native_callbacks)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle rootHints = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_rootHints, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
			__this.Connect (pkg, rootHints, callbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for disconnect, the operation with a single argument.
		/// </summary>
		static Delegate cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; is the environment, this and the callbacks
		/// reference.
		/// </summary>
		static Delegate GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
		{
			if (cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
				cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
			return cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		}

		/// <summary>
		/// Wraps the single callbacks reference and passes it to the Disconnect override; with no
		/// string argument, there is no GetString step.
		/// </summary>
		static void n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbacks)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (callbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getMediaItem, the one operation whose second argument is a
		/// ResultReceiver rather than the callbacks interface.
		/// </summary>
		static Delegate cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
#pragma warning disable 0169
		/// <summary>
		/// Four pointers for "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V":
		/// environment, this, uri and receiver.
		/// </summary>
		static Delegate GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler ()
		{
			if (cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == null)
				cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_);
			return cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
		}

		/// <summary>
		/// Passes the uri and the receiver to GetMediaItem. The Java method returns void, so any
		/// answer has to travel back through cb rather than a return value.
		/// </summary>
		static void n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_cb)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// The receiver is wrapped with GetObject like the callbacks elsewhere, without taking
			// ownership of the reference.
			global::Android.Support.V4.OS.ResultReceiver cb = global::Java.Lang.Object.GetObject<global::Android.Support.V4.OS.ResultReceiver> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaItem (uri, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for removeSubscription, which takes the same uri and callbacks
		/// arguments as addSubscription.
		/// </summary>
		static Delegate cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
		static Delegate GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
		{
			if (cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
				cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
			return cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
		}

		/// <summary>
		/// Same steps as n_AddSubscription, in the same argument order of uri then callbacks, but
		/// it ends by calling RemoveSubscription.
		/// </summary>
		static void n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_callbacks)
		{
			global::Android.Support.V4.Media.MediaBrowserServiceCompatStub __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSubscription (uri, callbacks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']"
		[global::Android.Runtime.Register ("android/support/v4/media/IMediaBrowserServiceCompat$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Android.Support.V4.Media.IMediaBrowserServiceCompat
		{
			/// <summary>
			/// Class handle for Proxy's own Java class, separate from the outer field of the same
			/// name. Inside Proxy, class_ref also means the nested property, so every lookup here
			/// runs against …$Stub$Proxy.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Connector cache for getInterfaceDescriptor, which only Proxy exposes.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the InterfaceDescriptor getter. Func&lt;IntPtr,
			/// IntPtr, IntPtr&gt; covers the environment, this and the returned string reference.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Reads the managed InterfaceDescriptor and returns it to Java; the property is
			/// virtual, so a subclass override runs.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString builds a new Java string from the managed value and returns its local
				// reference as the method result.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getInterfaceDescriptor on the Proxy class, filled the first time the
			/// getter runs.
			/// </summary>
			static IntPtr id_getInterfaceDescriptor;
			/// <summary>
			/// Returns the descriptor string of the wrapped Java proxy object by calling its Java
			/// getInterfaceDescriptor.
			/// </summary>
			public virtual string InterfaceDescriptor {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					if (id_getInterfaceDescriptor == IntPtr.Zero)
						id_getInterfaceDescriptor = JNIEnv.GetMethodID (class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");
					try {

						// Same dispatch rule as AsBinder: a virtual call for exactly Proxy, and
						// for a managed subclass a nonvirtual call on the Java Proxy class so
						// Java's version runs instead of looping back into the override. GetString
						// with TransferLocalRef copies the result and releases the local
						// reference.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Proxy's connector for addSubscription. It has the same shape as the outer one, but
			/// the peer is resolved as Proxy and the arguments keep the plain names p0 and p1.
			/// </summary>
			static Delegate cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
			static Delegate GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Calls AddSubscription on the Proxy peer with the uri string first and the callbacks
			/// wrapper second.
			/// </summary>
			static void n_AddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddSubscription (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_addSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='addSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("addSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetAddSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public virtual unsafe void AddSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

			/// <summary>
			/// Proxy's own asBinder connector cache, kept apart from the outer one because this
			/// delegate points at Proxy.n_AsBinder.
			/// </summary>
			static Delegate cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Same as the outer n_AsBinder, except that the peer is resolved as a Proxy.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// A separate method ID because the outer id_asBinder was resolved against a different
			/// Java class.
			/// </summary>
			static IntPtr id_asBinder;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual global::Android.OS.IBinder AsBinder ()
			{
				// Resolved against Proxy's class_ref on the first call and reused afterwards.
				if (id_asBinder == IntPtr.Zero)
					id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
				try {

					// A virtual call for exactly Proxy and a nonvirtual call on ThresholdClass for
					// subclasses; the wrapper takes ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Proxy's connector for connect, which again takes three arguments.
			/// </summary>
			static Delegate cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
			static Delegate GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Marshals p0 (package string), p1 (Bundle) and p2 (callbacks) and calls Connect on
			/// the Proxy peer.
			/// </summary>
			static void n_Connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p2 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.Connect (p0, p1, p2);
			}
#pragma warning restore 0169

			static IntPtr id_connect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("connect", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetConnect_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public virtual unsafe void Connect (string pkg, global::Android.OS.Bundle rootHints, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

			/// <summary>
			/// Proxy's connector for disconnect, with the three-pointer delegate shape.
			/// </summary>
			static Delegate cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
			static Delegate GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Wraps the single callbacks reference and calls Disconnect on the Proxy peer.
			/// </summary>
			static void n_Disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Disconnect (p0);
			}
#pragma warning restore 0169

			static IntPtr id_disconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("disconnect", "(Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetDisconnect_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public virtual unsafe void Disconnect (global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

			/// <summary>
			/// Proxy's connector for getMediaItem.
			/// </summary>
			static Delegate cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
#pragma warning disable 0169
			static Delegate GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler ()
			{
				if (cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ == null)
					cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_);
				return cb_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;
			}

			/// <summary>
			/// Passes the uri string and the wrapped ResultReceiver to GetMediaItem on the Proxy
			/// peer.
			/// </summary>
			static void n_GetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.OS.ResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetMediaItem (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_getMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='getMediaItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.os.ResultReceiver']]"
			[Register ("getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V", "GetGetMediaItem_Ljava_lang_String_Landroid_support_v4_os_ResultReceiver_Handler")]
			public virtual unsafe void GetMediaItem (string uri, global::Android.Support.V4.OS.ResultReceiver cb)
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

			/// <summary>
			/// Proxy's connector for removeSubscription.
			/// </summary>
			static Delegate cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
#pragma warning disable 0169
			static Delegate GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler ()
			{
				if (cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ == null)
					cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_);
				return cb_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;
			}

			/// <summary>
			/// Same marshaling as Proxy's n_AddSubscription, ending in RemoveSubscription.
			/// </summary>
			static void n_RemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.MediaBrowserServiceCompatStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RemoveSubscription (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_removeSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_;

			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.media']/class[@name='MediaBrowserServiceCompat.Stub.Proxy']/method[@name='removeSubscription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.support.v4.media.IMediaBrowserServiceCompatCallbacks']]"
			[Register ("removeSubscription", "(Ljava/lang/String;Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;)V", "GetRemoveSubscription_Ljava_lang_String_Landroid_support_v4_media_IMediaBrowserServiceCompatCallbacks_Handler")]
			public virtual unsafe void RemoveSubscription (string uri, global::Android.Support.V4.Media.IMediaBrowserServiceCompatCallbacks callbacks)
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

			/// <summary>
			/// Wraps an existing Java proxy object and allocates no Java object; transfer decides
			/// whether the wrapper owns the reference.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up the Java Proxy class once and caches it in Proxy's own java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/media/IMediaBrowserServiceCompat$Stub$Proxy", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets the dispatch checks in AsBinder and InterfaceDescriptor treat only an object of
			/// exactly type Proxy as the bound type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MediaBrowserServiceCompatStub.Proxy); }
			}

		}

	}
}
