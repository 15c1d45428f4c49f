/*
 * Stand-in for the Java classes the binding wraps (the Android framework's android.os, android.app,
 * android.content and java.* pieces, and the support library's media browser service), which no
 * registry serves here. Each Java class is a C# class of the same name; its methods are the Java
 * bodies that JNI calls run. They are not virtual: a call that Java makes virtually, and that a
 * managed subclass may override, goes through Jvm.Call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Host;

namespace java.lang {
	public class RuntimeException : Exception {
		public RuntimeException (string message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	public class SecurityException : RuntimeException {
		public SecurityException (string message) : base (message) { }
	}
}

namespace java.io {
	public class FileDescriptor {
	}

	public class PrintWriter {
	}
}

namespace android.content {
	public class Intent {
		readonly string action;

		public Intent (string action) { this.action = action; }

		public string getAction () => action;
	}
}

namespace android.app {
	public abstract class Service {
	}
}

namespace android.os {
	public interface IBinder {
	}

	public interface IInterface {
		IBinder asBinder ();
	}

	public sealed class Bundle {
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public void putString (string key, string value) => map [key] = value;

		public string getString (string key) => get (key) as string;

		public void putParcelable (string key, object value) => map [key] = value;

		public object get (string key) => map.TryGetValue (key, out var value) ? value : null;

		public override string ToString () => "Bundle[{" + string.Join (", ", map.Select (e => e.Key + "=" + e.Value)) + "}]";
	}

	/// <summary>A binder transaction's data: values read back in the order they were written.</summary>
	public sealed class Parcel {
		readonly List<object> values = new List<object> ();
		int position;

		public static Parcel obtain () => new Parcel ();

		public void writeInterfaceToken (string descriptor) => values.Add (descriptor);

		public void enforceInterface (string descriptor)
		{
			var token = readValue () as string;
			if (token != descriptor)
				throw new java.lang.SecurityException ($"Binder invocation to an incorrect interface: expected {descriptor}, got {token}");
		}

		public void writeValue (object value) => values.Add (value);

		public object readValue () => position < values.Count ? values [position++] : null;
	}

	public class Binder : IBinder {
		internal const string TransactSignature = "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
		/// <summary>The uid of this (the service's) process; a call from another process carries that process's uid.</summary>
		public const int MyUid = 10001;

		[ThreadStatic] static int? callingUid;
		IInterface owner;
		string descriptor;

		/// <summary>
		/// Outside a CallFrom call, this stub gives the fixed MyUid, where Android gives the
		/// process's own uid.
		/// </summary>
		public static int getCallingUid () => callingUid ?? MyUid;

		/// <summary>Runs a call on this thread as if it came from another process with the given uid.</summary>
		internal static T CallFrom<T> (int uid, Func<T> call)
		{
			var previous = callingUid;
			callingUid = uid;
			try {
				return call ();
			} finally {
				callingUid = previous;
			}
		}

		public void attachInterface (IInterface owner, string descriptor)
		{
			this.owner = owner;
			this.descriptor = descriptor;
		}

		public IInterface queryLocalInterface (string descriptor) => descriptor == this.descriptor ? owner : null;

		public bool transact (int code, Parcel data, Parcel reply, int flags) => (bool) Jvm.Call (this, "onTransact", TransactSignature, code, data, reply, flags);

		/// <summary>
		/// Answers false to every code in this stub, where Android's Binder also handles its own
		/// transactions, such as the interface-descriptor and dump codes.
		/// </summary>
		public bool onTransact (int code, Parcel data, Parcel reply, int flags) => false;
	}
}

namespace android.support.v4.os {
	public class ResultReceiver {
		public void send (int resultCode, android.os.Bundle resultData) => Jvm.Call (this, "onReceiveResult", "(ILandroid/os/Bundle;)V", resultCode, resultData);

		public void onReceiveResult (int resultCode, android.os.Bundle resultData) { }
	}
}

namespace android.support.v4.media.session {
	public class MediaSessionCompat {
		public sealed class Token {
			readonly object inner;

			public Token (object inner) { this.inner = inner; }

			public override string ToString () => "Token[" + inner + "]";
		}
	}
}

namespace android.support.v4.media {
	using android.os;
	using android.support.v4.media.session;

	/// <summary>The client's side of a connection; a marker here, its calls go through Jvm.Call.</summary>
	public interface IMediaBrowserServiceCompatCallbacks {
	}

	public interface IMediaBrowserServiceCompat : IInterface {

		public class Stub : Binder, IMediaBrowserServiceCompat {
			internal const string DESCRIPTOR = "android.support.v4.media.IMediaBrowserServiceCompat";
			internal const int TRANSACTION_connect = 1, TRANSACTION_disconnect = 2, TRANSACTION_addSubscription = 3,
				TRANSACTION_removeSubscription = 4, TRANSACTION_getMediaItem = 5;
			const string Callbacks = "Landroid/support/v4/media/IMediaBrowserServiceCompatCallbacks;";
			// The operations by transaction code, less one.
			static readonly (string Name, string Signature)[] operations = {
				("connect", "(Ljava/lang/String;Landroid/os/Bundle;" + Callbacks + ")V"),
				("disconnect", "(" + Callbacks + ")V"),
				("addSubscription", "(Ljava/lang/String;" + Callbacks + ")V"),
				("removeSubscription", "(Ljava/lang/String;" + Callbacks + ")V"),
				("getMediaItem", "(Ljava/lang/String;Landroid/support/v4/os/ResultReceiver;)V"),
			};

			public Stub () { attachInterface (this, DESCRIPTOR); }

			public static IMediaBrowserServiceCompat asInterface (IBinder obj)
			{
				if (obj == null)
					return null;
				var local = Jvm.Call (obj, "queryLocalInterface", "(Ljava/lang/String;)Landroid/os/IInterface;", DESCRIPTOR);
				return local as IMediaBrowserServiceCompat ?? new Proxy (obj);
			}

			public IBinder asBinder () => this;

			public new bool onTransact (int code, Parcel data, Parcel reply, int flags)
			{
				// Only the five operation codes are served; the interface-descriptor transaction
				// that generated AIDL stubs answer themselves falls to the base here, which
				// returns false.
				if (code < 1 || code > operations.Length)
					return base.onTransact (code, data, reply, flags);
				data.enforceInterface (DESCRIPTOR);
				var (name, signature) = operations [code - 1];
				var args = Jvm.Parse (signature).Parameters.Select (_ => data.readValue ()).ToArray ();
				Jvm.Call (this, name, signature, args);
				return true;
			}

			/// <summary>Another process's view of the interface: each call goes into a Parcel and through the remote binder.</summary>
			public class Proxy : IMediaBrowserServiceCompat {
				readonly IBinder remote;

				internal Proxy (IBinder remote) { this.remote = remote; }

				public IBinder asBinder () => remote;

				public string getInterfaceDescriptor () => DESCRIPTOR;

				public void connect (string pkg, Bundle rootHints, object callbacks) => Transact (TRANSACTION_connect, pkg, rootHints, callbacks);

				public void disconnect (object callbacks) => Transact (TRANSACTION_disconnect, callbacks);

				public void addSubscription (string uri, object callbacks) => Transact (TRANSACTION_addSubscription, uri, callbacks);

				public void removeSubscription (string uri, object callbacks) => Transact (TRANSACTION_removeSubscription, uri, callbacks);

				public void getMediaItem (string uri, android.support.v4.os.ResultReceiver cb) => Transact (TRANSACTION_getMediaItem, uri, cb);

				void Transact (int code, params object[] args)
				{
					var data = Parcel.obtain ();
					data.writeInterfaceToken (DESCRIPTOR);
					foreach (var arg in args)
						data.writeValue (arg);
					Jvm.Call (remote, "transact", Binder.TransactSignature, code, data, null, 1);
				}
			}
		}
	}

	public class MediaBrowserServiceCompat : android.app.Service {
		public const string SERVICE_INTERFACE = "android.media.browse.MediaBrowserServiceCompat";
		public const string KEY_MEDIA_ITEM = "media_item";
		const string LoadSignature = "(Ljava/lang/String;Landroid/support/v4/media/MediaBrowserServiceCompat$Result;)V";

		readonly ServiceBinder binder;
		readonly List<ConnectionRecord> connections = new List<ConnectionRecord> ();
		MediaSessionCompat.Token session;

		public MediaBrowserServiceCompat () { binder = new ServiceBinder (this); }

		public IBinder onBind (android.content.Intent intent) => intent.getAction () == SERVICE_INTERFACE ? binder : null;

		public MediaSessionCompat.Token getSessionToken () => session;

		public void setSessionToken (MediaSessionCompat.Token token)
		{
			if (token == null)
				throw new java.lang.IllegalArgumentException ("Session token may not be null.");
			if (session != null)
				throw new java.lang.IllegalStateException ("The session token has already been set.");
			session = token;
			foreach (var connection in connections.ToArray ())
				SendConnect (connection);
		}

		/// <summary>
		/// The reload runs at once on the calling thread in this stub; the support library's
		/// service posts it to its handler.
		/// </summary>
		public void notifyChildrenChanged (string parentId)
		{
			if (parentId == null)
				throw new java.lang.IllegalArgumentException ("parentId cannot be null in notifyChildrenChanged");
			foreach (var connection in connections.ToArray ())
				if (connection.subscriptions.Contains (parentId))
					LoadChildren (parentId, connection);
		}

		public void onLoadItem (string itemId, Result result) => result.sendResult (null);

		public void dump (java.io.FileDescriptor fd, java.io.PrintWriter writer, string[] args) { }

		ConnectionRecord Find (object callbacks) => connections.FirstOrDefault (c => c.callbacks == callbacks);

		void SendConnect (ConnectionRecord connection)
		{
			Jvm.Call (connection.callbacks, "onConnect", "(Ljava/lang/String;Landroid/support/v4/media/session/MediaSessionCompat$Token;Landroid/os/Bundle;)V",
				connection.root.getRootId (), session, connection.root.getExtras ());
		}

		// Asks the service for the children now; they reach the client only while it is still subscribed.
		void LoadChildren (string parentId, ConnectionRecord connection)
		{
			var result = new Result (parentId, list => {
				if (connections.Contains (connection) && connection.subscriptions.Contains (parentId))
					Jvm.Call (connection.callbacks, "onLoadChildren", "(Ljava/lang/String;Ljava/util/List;)V", parentId, list);
			});
			Jvm.Call (this, "onLoadChildren", LoadSignature, parentId, result);
			result.CheckAnswered ("onLoadChildren");
		}

		public sealed class BrowserRoot {
			readonly string rootId;
			readonly Bundle extras;

			public BrowserRoot (string rootId, Bundle extras)
			{
				this.rootId = rootId ?? throw new java.lang.IllegalArgumentException ("The root id in BrowserRoot cannot be null. Use null for BrowserRoot instead.");
				this.extras = extras;
			}

			public string getRootId () => rootId;

			public Bundle getExtras () => extras;
		}

		/// <summary>One connected client: its package, its callbacks, the root it was given and the ids it subscribes to.</summary>
		public class ConnectionRecord {
			internal readonly string pkg;
			internal readonly object callbacks;
			internal readonly BrowserRoot root;
			internal readonly HashSet<string> subscriptions = new HashSet<string> ();

			internal ConnectionRecord (string pkg, object callbacks, BrowserRoot root)
			{
				this.pkg = pkg;
				this.callbacks = callbacks;
				this.root = root;
			}
		}

		/// <summary>The answer to one load: sent now, or detached and sent later, but once.</summary>
		public class Result {
			readonly object debug;
			readonly Action<object> onResultSent;
			bool detached, sent;

			internal Result (object debug, Action<object> onResultSent)
			{
				this.debug = debug;
				this.onResultSent = onResultSent;
			}

			public void sendResult (object result)
			{
				if (sent)
					throw new java.lang.IllegalStateException ("sendResult() called twice for: " + debug);
				sent = true;
				onResultSent (result);
			}

			public void detach ()
			{
				if (detached)
					throw new java.lang.IllegalStateException ("detach() called twice for: " + debug);
				if (sent)
					throw new java.lang.IllegalStateException ("detach() called after sendResult() for: " + debug);
				detached = true;
			}

			internal void CheckAnswered (string method)
			{
				if (!detached && !sent)
					throw new java.lang.IllegalStateException ($"{method} must call detach() or sendResult() before returning for id={debug}");
			}
		}

		public class ServiceBinder : IMediaBrowserServiceCompat.Stub {
			readonly MediaBrowserServiceCompat service;

			internal ServiceBinder (MediaBrowserServiceCompat service) { this.service = service; }

			/// <summary>
			/// No check is made here that pkg belongs to the calling uid, whereas the support
			/// library's connect throws IllegalArgumentException on a package and uid mismatch.
			/// </summary>
			public void connect (string pkg, Bundle rootHints, object callbacks)
			{
				var root = (BrowserRoot) Jvm.Call (service, "onGetRoot", "(Ljava/lang/String;ILandroid/os/Bundle;)Landroid/support/v4/media/MediaBrowserServiceCompat$BrowserRoot;",
					pkg, getCallingUid (), rootHints);
				if (root == null) {
					Jvm.Call (callbacks, "onConnectFailed", "()V");
					return;
				}
				var connection = new ConnectionRecord (pkg, callbacks, root);
				service.connections.RemoveAll (c => c.callbacks == callbacks);
				service.connections.Add (connection);
				if (service.session != null)
					service.SendConnect (connection);
			}

			public void disconnect (object callbacks) => service.connections.RemoveAll (c => c.callbacks == callbacks);

			public void addSubscription (string id, object callbacks)
			{
				var connection = service.Find (callbacks);
				if (connection == null)
					return;
				connection.subscriptions.Add (id);
				service.LoadChildren (id, connection);
			}

			public void removeSubscription (string id, object callbacks) => service.Find (callbacks)?.subscriptions.Remove (id);

			/// <summary>
			/// This stub loads even an empty id or a null receiver, whereas the support library's
			/// getMediaItem returns at once in those cases.
			/// </summary>
			public void getMediaItem (string mediaId, android.support.v4.os.ResultReceiver receiver)
			{
				var result = new Result (mediaId, item => {
					var bundle = new Bundle ();
					bundle.putParcelable (KEY_MEDIA_ITEM, item);
					Jvm.Call (receiver, "send", "(ILandroid/os/Bundle;)V", 0, bundle);
				});
				Jvm.Call (service, "onLoadItem", LoadSignature, mediaId, result);
				result.CheckAnswered ("onLoadItem");
			}
		}
	}
}
