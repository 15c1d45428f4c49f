// The host's part: a music-library service bound as the system would, and a browsing client in
// another process that reaches it through a remote binder, so every call goes through Proxy and
// OnTransact. It prints what each call gives back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;
using Host;

/// <summary>
/// Gives a root only to a package named in Clients, and answers every load before returning, so the
/// base class's check that a load was answered or detached is met.
/// </summary>
class MusicService : MediaBrowserServiceCompat {
	/// <summary>
	/// A package not in this list makes OnGetRoot return null, and the service binder then calls
	/// onConnectFailed on that client's callbacks.
	/// </summary>
	static readonly string[] Clients = { "com.example.player" };
	/// <summary>
	/// Public so that Main can add an album before calling NotifyChildrenChanged; keys are parent
	/// ids, and values are their children in order.
	/// </summary>
	public readonly Dictionary<string, List<string>> Library = new Dictionary<string, List<string>> {
		{ "root", new List<string> { "albums", "playlists" } },
		{ "albums", new List<string> { "Blue Train", "Kind of Blue" } },
		{ "playlists", new List<string> { "Morning" } },
	};

	public override BrowserRoot OnGetRoot (string clientPackageName, int clientUid, Bundle rootHints)
	{
		if (!Clients.Contains (clientPackageName))
			return null;
		var extras = new Bundle ();
		extras.PutString ("library", "music");
		return new BrowserRoot ("root", extras);
	}

	public override void OnLoadChildren (string parentId, Result result)
	{
		// An id with no entry, such as "Morning", gets an empty list rather than no answer,
		// because each load must send one result.
		result.SendResult (new JavaList (Library.TryGetValue (parentId, out var children) ? children : new List<string> ()));
	}

	public override void OnLoadItem (string itemId, Result result)
	{
		var item = new Bundle ();
		// The title is just the id, so "Blue Train" comes back as a bundle holding title=Blue
		// Train.
		item.PutString ("title", itemId);
		result.SendResult (item);
	}
}

static class Program {
	static void Main ()
	{
		var service = new MusicService ();
		// OnBind gives the binder only for the service-interface action; "other" gives null, which
		// the cast to object lets the interpolation print as "null".
		var binder = service.OnBind (new Intent (MediaBrowserServiceCompat.ServiceInterface));
		Console.WriteLine ($"bound: {binder.GetType ().Name}; another action gives {service.OnBind (new Intent ("other")) ?? (object) "null"}");

		// The RemoteBinder has no attached interface, so AsInterface finds no local one and
		// returns a Proxy; every call then goes through transact as a call from uid 10050.
		var remote = Jvm.Wrap<IBinder> (new RemoteBinder ((android.os.IBinder) Jvm.Unwrap (binder), 10050));
		var browser = MediaBrowserServiceCompatStub.AsInterface (remote);
		Console.WriteLine ($"client's interface: {browser.GetType ().Name}");

		var recorded = new RecordingCallbacks ();
		var callbacks = Jvm.Wrap<IMediaBrowserServiceCompatCallbacks> (recorded);
		// This must come before AddSubscription, which ignores callbacks that have no connection
		// record; no onConnect arrives yet, because no session token is set.
		browser.Connect ("com.example.player", null, callbacks);
		browser.AddSubscription ("albums", callbacks);
		Show ("connect, subscribe to albums", recorded);

		var receiver = new RecordingReceiver ();
		browser.GetMediaItem ("Blue Train", Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (receiver));
		foreach (var (code, data) in receiver.Results)
			Console.WriteLine ($"getMediaItem: {code} {data}");

		// Only connections subscribed to "albums" get a reload, so the recorder sees the three
		// albums in one onLoadChildren call.
		service.Library ["albums"].Add ("A Love Supreme");
		service.NotifyChildrenChanged ("albums");
		Show ("notifyChildrenChanged(albums)", recorded);

		// Setting the token sends onConnect to each connection already made; setting it a second
		// time would throw IllegalStateException.
		service.SessionToken = Jvm.Wrap<MediaSessionCompat.Token> (new android.support.v4.media.session.MediaSessionCompat.Token ("music-session"));
		Show ($"session token set, read back {service.SessionToken}", recorded);

		browser.RemoveSubscription ("albums", callbacks);
		// Nothing is recorded here, because the subscription was just removed.
		service.NotifyChildrenChanged ("albums");
		browser.Disconnect (callbacks);
		Show ("unsubscribe, notify again, disconnect", recorded);

		var args = new [] { "--verbose" };
		service.Dump (new Java.IO.FileDescriptor (), new Java.IO.PrintWriter (), args);
		Console.WriteLine ($"dump: ran with [{string.Join (", ", args)}]");

		var stranger = new RecordingCallbacks ();
		browser.Connect ("com.example.unknown", null, Jvm.Wrap<IMediaBrowserServiceCompatCallbacks> (stranger));
		Show ("connect from an unknown package", stranger);

		try {
			// A null parent id throws IllegalArgumentException before any connection is looked at.
			service.NotifyChildrenChanged (null);
		} catch (Exception e) {
			Console.WriteLine ($"notifyChildrenChanged(null): {e.GetType ().Name}: {e.Message}");
		}
	}

	static void Show (string what, RecordingCallbacks recorded)
	{
		Console.WriteLine (what + ":");
		foreach (var call in recorded.Calls)
			Console.WriteLine ("  " + call);
		// Clearing the list means each Show prints only the calls made since the last one.
		recorded.Calls.Clear ();
	}
}
