using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;
using Host;
using Xunit;

namespace MediaBrowserServiceCompat.Tests {

	// Written as managed code: a user's binder stub and a user's client callbacks.
	class ManagedStub : MediaBrowserServiceCompatStub {
		public readonly List<string> Calls = new List<string> ();

		public override void Connect (string pkg, Bundle rootHints, IMediaBrowserServiceCompatCallbacks callbacks)
		{
			// Unwrap yields the Java-side object behind the callbacks, so the fixture's callbacks
			// print as RecordingCallbacks. Null hints leave an empty slot, which gives "Connect
			// pkg  RecordingCallbacks" with two spaces.
			Calls.Add ($"Connect {pkg} {rootHints?.GetString ("hint")} {Jvm.Unwrap (callbacks).GetType ().Name}");
			// The tests expect this to reach the client as "onConnect(pkg-root, , )".
			callbacks.OnConnect (pkg + "-root", null, rootHints);
		}

		public override void Disconnect (IMediaBrowserServiceCompatCallbacks callbacks) => Calls.Add ("Disconnect");
		public override void AddSubscription (string uri, IMediaBrowserServiceCompatCallbacks callbacks)
		{
			Calls.Add ("AddSubscription " + uri);
			// The tests expect the client to see "onLoadChildren(a, [a/1])".
			callbacks.OnLoadChildren (uri, new List<string> { uri + "/1" });
		}

		public override void RemoveSubscription (string uri, IMediaBrowserServiceCompatCallbacks callbacks) => Calls.Add ("RemoveSubscription " + uri);
		public override void GetMediaItem (string uri, Android.Support.V4.OS.ResultReceiver cb) => Calls.Add ("GetMediaItem " + uri);

		/// <summary>
		/// Calls OnTransact directly, with the Java parcel wrapped, no reply and flags 0. Only the
		/// stub's own dispatch of a transaction is tested here, not any binder delivery.
		/// </summary>
		public bool Transact (int code, android.os.Parcel data) => OnTransact (code, Jvm.Wrap<Parcel> (data), null, 0);
	}

	/// <summary>
	/// Its default constructor allocates a plain Java object with this instance as the peer.
	/// Java-side calls on that object find these methods through the interface map, because their
	/// declaring type is a user type.
	/// </summary>
	class ManagedCallbacks : Java.Lang.Object, IMediaBrowserServiceCompatCallbacks {
		public readonly List<string> Calls = new List<string> ();

		/// <summary>
		/// The token prints through Java.Lang.Object.ToString, which is the Java-side object's text
		/// ("Token[s]" in the tests). A null token prints as nothing.
		/// </summary>
		public void OnConnect (string root, MediaSessionCompat.Token session, Bundle extras) => Calls.Add ($"OnConnect {root} {session}");
		public void OnConnectFailed () => Calls.Add ("OnConnectFailed");
		public void OnLoadChildren (string mediaId, IList list) => Calls.Add ($"OnLoadChildren {mediaId} {string.Join (",", list.Cast<object> ())}");
		public IBinder AsBinder () => null;
	}

	// Written as Java code that another library hands to managed code.
	class JavaBrowserService : android.support.v4.media.IMediaBrowserServiceCompat {
		public readonly List<string> Calls = new List<string> ();

		public android.os.IBinder asBinder () => null;
		public void connect (string pkg, android.os.Bundle rootHints, object callbacks) => Calls.Add ("connect " + pkg);
		public void disconnect (object callbacks) => Calls.Add ("disconnect");
		public void addSubscription (string uri, object callbacks) => Calls.Add ("addSubscription " + uri);
		public void removeSubscription (string uri, object callbacks) => Calls.Add ("removeSubscription " + uri);
		public void getMediaItem (string uri, android.support.v4.os.ResultReceiver cb) => Calls.Add ("getMediaItem " + uri);
	}

	/// <summary>
	/// Forwards to Recorded so that the same expected call list can check calls made through the
	/// wrapped stub's invoker.
	/// </summary>
	class JavaStub : android.support.v4.media.IMediaBrowserServiceCompat.Stub {
		public readonly JavaBrowserService Recorded = new JavaBrowserService ();

		public void connect (string pkg, android.os.Bundle rootHints, object callbacks) => Recorded.connect (pkg, rootHints, callbacks);
		public void disconnect (object callbacks) => Recorded.disconnect (callbacks);
		public void addSubscription (string uri, object callbacks) => Recorded.addSubscription (uri, callbacks);
		public void removeSubscription (string uri, object callbacks) => Recorded.removeSubscription (uri, callbacks);
		public void getMediaItem (string uri, android.support.v4.os.ResultReceiver cb) => Recorded.getMediaItem (uri, cb);
	}

	/// <summary>A remote binder that keeps each transaction instead of delivering it.</summary>
	class CapturingBinder : android.os.Binder {
		public readonly List<(int Code, android.os.Parcel Data)> Transactions = new List<(int, android.os.Parcel)> ();

		/// <summary>
		/// The VM looks up a Java method by name and parameter count, starting from the object's
		/// runtime class. Because of that, this method is found before Binder's own transact, even
		/// though it only hides it. It keeps the unread parcel and reports success.
		/// </summary>
		public new bool transact (int code, android.os.Parcel data, android.os.Parcel reply, int flags)
		{
			Transactions.Add ((code, data));
			return true;
		}
	}

	public class BinderTests {
		const string Descriptor = "android.support.v4.media.IMediaBrowserServiceCompat";
		readonly RecordingCallbacks recorded = new RecordingCallbacks ();
		readonly IMediaBrowserServiceCompatCallbacks callbacks;

		public BinderTests ()
		{
			callbacks = Jvm.Wrap<IMediaBrowserServiceCompatCallbacks> (recorded);
		}

		/// <summary>
		/// Putting a Java binder behind a RemoteBinder makes AsInterface return a proxy instead of
		/// the local stub, as the first test checks. Every call then crosses a parcel.
		/// </summary>
		static IMediaBrowserServiceCompat ProxyTo (object javaBinder) => MediaBrowserServiceCompatStub.AsInterface (Jvm.Wrap<IBinder> (new RemoteBinder ((android.os.IBinder) javaBinder, Client.Uid)));

		/// <summary>
		/// Writes the interface token first and then each value in order, which is the layout
		/// OnTransact reads and the same one the proxy test reads back.
		/// </summary>
		static android.os.Parcel Data (string token, params object[] values)
		{
			var data = android.os.Parcel.obtain ();
			data.writeInterfaceToken (token);
			foreach (var value in values)
				data.writeValue (value);
			return data;
		}

		[Fact]
		public void AsInterfaceGivesTheLocalStubOrAProxy ()
		{
			var binder = new LibraryService ().Bind ();
			// A binder from the same process comes back unchanged.
			Assert.Same (binder, MediaBrowserServiceCompatStub.AsInterface (binder));

			// The same Java binder seen through a RemoteBinder gives a Proxy instead. Its AsBinder
			// is that wrapper and its descriptor is the interface name.
			var remote = Jvm.Wrap<IBinder> (new RemoteBinder ((android.os.IBinder) Jvm.Unwrap (binder), Client.Uid));
			var proxy = Assert.IsType<MediaBrowserServiceCompatStub.Proxy> (MediaBrowserServiceCompatStub.AsInterface (remote));
			Assert.Same (remote, proxy.AsBinder ());
			Assert.Equal (Descriptor, proxy.InterfaceDescriptor);
		}

		[Fact]
		public void AClientInTheSameProcessCallsTheServiceBinderDirectly ()
		{
			var service = new LibraryService ();
			var local = MediaBrowserServiceCompatStub.AsInterface (service.Bind ());
			var receiver = new RecordingReceiver ();

			local.Connect ("com.example.player", null, callbacks);
			local.AddSubscription ("albums", callbacks);
			local.GetMediaItem ("albums/1", Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (receiver));
			local.RemoveSubscription ("albums", callbacks);
			service.NotifyChildrenChanged ("albums");
			local.Disconnect (callbacks);
			local.AddSubscription ("playlists", callbacks);

			// A single root request, with the calling uid; the null hints leave only a trailing
			// space.
			Assert.Equal ($"com.example.player {android.os.Binder.MyUid} ", service.RootRequests.Single ());
			// Exactly one callback is expected for the whole sequence: no onConnect, and nothing
			// for "playlists", which is subscribed after Disconnect.
			Assert.Equal (new [] { "onLoadChildren(albums, [albums/1, albums/2])" }, recorded.Calls);
			Assert.Single (receiver.Results);
		}

		[Fact]
		public void TheProxyWritesTokenAndArgumentsInOrderUnderEachCode ()
		{
			var capturing = new CapturingBinder ();
			var proxy = MediaBrowserServiceCompatStub.AsInterface (Jvm.Wrap<IBinder> (capturing));
			var hints = new Bundle ();
			var receiver = Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (new RecordingReceiver ());

			proxy.Connect ("pkg", hints, callbacks);
			proxy.Disconnect (callbacks);
			proxy.AddSubscription ("a", callbacks);
			proxy.RemoveSubscription ("b", callbacks);
			proxy.GetMediaItem ("c", receiver);

			// Four values are read from each parcel: the token and up to three arguments. Slots
			// that a call did not write read as null, as the asserts below show (Disconnect:
			// recorded, null, null).
			var sent = capturing.Transactions.Select (t => (t.Code, Values: new [] { t.Data.readValue (), t.Data.readValue (), t.Data.readValue (), t.Data.readValue () })).ToList ();
			// Operation codes run 1 to 5 in the order Connect, Disconnect, AddSubscription,
			// RemoveSubscription, GetMediaItem.
			Assert.Equal (new [] { 1, 2, 3, 4, 5 }, sent.Select (t => t.Code));
			Assert.All (sent, t => Assert.Equal (Descriptor, t.Values [0]));
			// Wrapped arguments are written as their Java-side objects, so the hints compare to
			// Unwrap (hints) and the callbacks compare to recorded.
			Assert.Equal (new [] { "pkg", Jvm.Unwrap (hints), recorded }, sent [0].Values.Skip (1));
			Assert.Equal (new object [] { recorded, null, null }, sent [1].Values.Skip (1));
			Assert.Equal (new object [] { "a", recorded, null }, sent [2].Values.Skip (1));
			Assert.Equal (new object [] { "b", recorded, null }, sent [3].Values.Skip (1));
			Assert.Equal (new [] { "c", Jvm.Unwrap (receiver), null }, sent [4].Values.Skip (1));
		}

		[Fact]
		public void OnTransactChecksTheTokenAndCallsTheOperation ()
		{
			var stub = new ManagedStub ();
			var hints = new android.os.Bundle ();
			hints.putString ("hint", "h");

			// Code 1 with the token and three values reaches Connect. The hint "h" is read back
			// through the Bundle wrapper.
			Assert.True (stub.Transact (1, Data (Descriptor, "pkg", hints, recorded)));
			// Code 5 with a null receiver still reaches GetMediaItem.
			Assert.True (stub.Transact (5, Data (Descriptor, "item", null)));

			Assert.Equal (new [] { "Connect pkg h RecordingCallbacks", "GetMediaItem item" }, stub.Calls);
		}

		[Fact]
		public void OnTransactRefusesAWrongTokenAndAnUnknownCode ()
		{
			var stub = new ManagedStub ();

			// A wrong token throws before any operation runs.
			Assert.Throws<java.lang.SecurityException> (() => stub.Transact (3, Data ("android.os.IOther", "a", recorded)));
			// Codes outside 1 to 5, here 6 and 0, are refused by returning false, and no operation
			// is called.
			Assert.False (stub.Transact (6, Data (Descriptor)));
			Assert.False (stub.Transact (0, Data (Descriptor)));
			Assert.Empty (stub.Calls);
		}

		[Fact]
		public void AManagedStubReceivesACallFromAnotherProcess ()
		{
			var stub = new ManagedStub ();
			// The stub's own Java object, reached through a proxy, routes each transaction back
			// into ManagedStub's overrides. The stub's calls on the callbacks then land on
			// recorded.
			var proxy = ProxyTo (Jvm.Unwrap (stub));

			proxy.Connect ("pkg", null, callbacks);
			proxy.AddSubscription ("a", callbacks);
			proxy.RemoveSubscription ("a", callbacks);
			proxy.Disconnect (callbacks);

			Assert.Equal (new [] { "Connect pkg  RecordingCallbacks", "AddSubscription a", "RemoveSubscription a", "Disconnect" }, stub.Calls);
			Assert.Equal (new [] { "onConnect(pkg-root, , )", "onLoadChildren(a, [a/1])" }, recorded.Calls);
		}

		[Fact]
		public void ManagedCallbacksReceiveTheServicesCalls ()
		{
			var service = new LibraryService ();
			var proxy = ProxyTo (Jvm.Unwrap (service.Bind ()));
			var managed = new ManagedCallbacks ();
			var refused = new ManagedCallbacks ();

			// The service calls these managed callbacks from the Java side, and the VM dispatches
			// each call to ManagedCallbacks through its connector.
			proxy.Connect ("com.example.player", null, managed);
			proxy.AddSubscription ("albums", managed);
			service.SessionToken = Jvm.Wrap<MediaSessionCompat.Token> (new android.support.v4.media.session.MediaSessionCompat.Token ("s"));
			proxy.Connect ("com.example.unknown", null, refused);

			// The expected order puts the first client's onConnect after its children and after
			// SessionToken is set. The refused package gets only OnConnectFailed.
			Assert.Equal (new [] { "OnLoadChildren albums albums/1,albums/2", "OnConnect root Token[s]" }, managed.Calls);
			Assert.Equal (new [] { "OnConnectFailed" }, refused.Calls);
		}

		[Fact]
		public void JavaImplementationsAreCalledThroughTheirInvokers ()
		{
			var java = new JavaBrowserService ();
			var javaStub = new JavaStub ();
			var receiver = Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (new RecordingReceiver ());
			var expected = new [] { "connect pkg", "addSubscription a", "removeSubscription b", "getMediaItem c", "disconnect" };

			// Both wrappers must be Invokers, and the same five calls in the same order must reach
			// each Java object.
			foreach (var wrapped in new IMediaBrowserServiceCompat [] { Jvm.Wrap<IMediaBrowserServiceCompat> (java), Jvm.Wrap<MediaBrowserServiceCompatStub> (javaStub) }) {
				Assert.EndsWith ("Invoker", wrapped.GetType ().Name);
				wrapped.Connect ("pkg", null, callbacks);
				wrapped.AddSubscription ("a", callbacks);
				wrapped.RemoveSubscription ("b", callbacks);
				wrapped.GetMediaItem ("c", receiver);
				wrapped.Disconnect (callbacks);
			}

			Assert.Equal (expected, java.Calls);
			Assert.Equal (expected, javaStub.Recorded.Calls);
		}

		[Fact]
		public void AHandleOfTheWrongClassIsRefusedByTheInvoker ()
		{
			var bundle = new android.os.Bundle ();

			// A Bundle is an instance of neither interface, so the invoker throws. The message
			// names both Java classes with dots.
			var e = Assert.Throws<InvalidCastException> (() => Jvm.Wrap<IMediaBrowserServiceCompatCallbacks> (bundle));
			Assert.Equal ("Unable to convert instance of type 'android.os.Bundle' to type 'android.support.v4.media.IMediaBrowserServiceCompatCallbacks'.", e.Message);
			e = Assert.Throws<InvalidCastException> (() => Jvm.Wrap<IMediaBrowserServiceCompat> (bundle));
			Assert.Equal ("Unable to convert instance of type 'android.os.Bundle' to type 'android.support.v4.media.IMediaBrowserServiceCompat'.", e.Message);
		}
	}
}
