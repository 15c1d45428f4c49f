/*
 * Exercises the service from remote clients: connecting, session token rules, subscriptions and
 * change notification, detached and single-use results, item lookups, disconnect, dump and
 * BrowserRoot. Each test gets its own LibraryService plus one bound but unconnected Client, and
 * Subscribed adds more clients as needed. Assertions compare the strings each client's recorded
 * callbacks log, so their order and count matter.
 */
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;
using Host;
using Xunit;
using Result = Android.Support.V4.Media.MediaBrowserServiceCompat.Result;

namespace MediaBrowserServiceCompat.Tests {

	public class ServiceTests {
		readonly LibraryService service = new LibraryService ();
		readonly Client client;

		public ServiceTests ()
		{
			client = new Client (service.Bind ());
		}

		/// <summary>
		/// Wraps a Java-side token whose name shows up in logged calls as Token[name].
		/// </summary>
		static MediaSessionCompat.Token NewToken (string name) => Jvm.Wrap<MediaSessionCompat.Token> (new android.support.v4.media.session.MediaSessionCompat.Token (name));

		/// <summary>
		/// Returns a new client connected as the known player and subscribed to parentId; with no
		/// token set it logs no onConnect, only the initial onLoadChildren.
		/// </summary>
		Client Subscribed (string parentId)
		{
			var other = new Client (service.Bind ());
			other.Service.Connect ("com.example.player", null, other.Callbacks);
			other.Service.AddSubscription (parentId, other.Callbacks);
			return other;
		}

		[Fact]
		public void BindGivesTheServiceBinderForTheServiceInterfaceOnly ()
		{
			// Only an intent carrying the service interface action gets a binder; any other action
			// yields null.
			Assert.IsType<global::Android.Support.V4.Media.MediaBrowserServiceCompat.ServiceBinder> (service.Bind ());
			Assert.Null (service.OnBind (new Intent ("android.intent.action.VIEW")));
		}

		[Fact]
		public void ConnectSendsTheRootOnceASessionTokenIsSet ()
		{
			var hints = new Bundle ();
			hints.PutString ("hint", "recent");
			client.Service.Connect ("com.example.player", hints, client.Callbacks);
			Assert.Equal ($"com.example.player {Client.Uid} recent", service.RootRequests.Single ());
			// Before a token exists the root is requested but the connect stays unanswered.
			Assert.Empty (client.Calls);

			// Setting the token sends the pending onConnect, and later connects get it at once.
			service.SessionToken = NewToken ("session");

			Assert.Equal (new [] { "onConnect(root, Token[session], )" }, client.Calls);
			var late = new Client (service.Bind ());
			late.Service.Connect ("com.example.player", null, late.Callbacks);
			Assert.Equal (new [] { "onConnect(root, Token[session], )" }, late.Calls);
		}

		[Fact]
		public void ConnectWithoutARootFails ()
		{
			client.Service.Connect ("com.example.unknown", null, client.Callbacks);
			// After a failed connect this subscription produces no callback, leaving
			// onConnectFailed alone.
			client.Service.AddSubscription ("root", client.Callbacks);

			Assert.Equal (new [] { "onConnectFailed()" }, client.Calls);
		}

		[Fact]
		public void SubscribingLoadsTheChildrenUntilUnsubscribed ()
		{
			var subscribed = Subscribed ("albums");
			Assert.Equal (new [] { "onLoadChildren(albums, [albums/1, albums/2])" }, subscribed.Calls);

			subscribed.Service.RemoveSubscription ("albums", subscribed.Callbacks);
			// With the subscription gone the notification reaches nobody, so the first load stays
			// the only call.
			service.NotifyChildrenChanged ("albums");

			Assert.Single (subscribed.Calls);
		}

		[Fact]
		public void ADetachedResultIsSentLater ()
		{
			Result pending = null;
			// Detaching lets the loader return unanswered; the client hears nothing until
			// SendResult runs on the kept result.
			service.LoadChildren = (parentId, result) => { result.Detach (); pending = result; };
			var subscribed = Subscribed ("albums");
			Assert.Empty (subscribed.Calls);

			pending.SendResult (new JavaList (new [] { "late" }));

			Assert.Equal (new [] { "onLoadChildren(albums, [late])" }, subscribed.Calls);
		}

		[Fact]
		public void AResultIsAnsweredExactlyOnce ()
		{
			service.LoadChildren = (parentId, result) => { };
			// A loader that neither sends nor detaches makes subscribing throw.
			Assert.Throws<java.lang.IllegalStateException> (() => Subscribed ("albums"));

			service.LoadChildren = (parentId, result) => {
				// A null list still counts as the answer, so a second send or a detach afterwards
				// throws, as does a second Detach below.
				result.SendResult (null);
				Assert.Throws<java.lang.IllegalStateException> (() => result.SendResult (null));
				Assert.Throws<java.lang.IllegalStateException> (() => result.Detach ());
			};
			Subscribed ("albums");

			service.LoadChildren = (parentId, result) => {
				result.Detach ();
				Assert.Throws<java.lang.IllegalStateException> (() => result.Detach ());
			};
			Subscribed ("albums");
		}

		[Fact]
		public void NotifyReloadsEachSubscriberOfThatParentOnly ()
		{
			var albums = Subscribed ("albums");
			var alsoAlbums = Subscribed ("albums");
			var playlists = Subscribed ("playlists");
			// Set after subscribing, so the reload is told apart from the initial two-item list.
			service.LoadChildren = (parentId, result) => result.SendResult (new JavaList (new [] { "changed" }));

			service.NotifyChildrenChanged ("albums");

			Assert.Equal ("onLoadChildren(albums, [changed])", albums.Calls.Last ());
			Assert.Equal ("onLoadChildren(albums, [changed])", alsoAlbums.Calls.Last ());
			// The playlists subscriber keeps only its first load, and a null parent id is
			// rejected.
			Assert.Single (playlists.Calls);
			Assert.Throws<java.lang.IllegalArgumentException> (() => service.NotifyChildrenChanged (null));
		}

		[Fact]
		public void GetMediaItemSendsTheLoadedItemToTheReceiver ()
		{
			var receiver = new RecordingReceiver ();
			var wrapped = Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (receiver);
			// Sent before LoadItem is set, so the base OnLoadItem answers; the receiver gets code
			// 0 with an empty media_item.
			client.Service.GetMediaItem ("albums/1", wrapped);
			service.LoadItem = (itemId, result) => {
				var item = new Bundle ();
				item.PutString ("title", itemId);
				result.SendResult (item);
			};
			client.Service.GetMediaItem ("albums/2", wrapped);

			Assert.Equal (new [] { (0, "Bundle[{media_item=}]"), (0, "Bundle[{media_item=Bundle[{title=albums/2}]}]") },
				receiver.Results.Select (r => (r.Code, r.Data.ToString ())));
		}

		[Fact]
		public void GetMediaItemWithoutAnAnswerFails ()
		{
			service.LoadItem = (itemId, result) => { };
			// An item loader that never answers makes the request throw, as with children.
			Assert.Throws<java.lang.IllegalStateException> (() => client.Service.GetMediaItem ("albums/1", Jvm.Wrap<Android.Support.V4.OS.ResultReceiver> (new RecordingReceiver ())));
		}

		[Fact]
		public void TheSessionTokenIsSetOnce ()
		{
			// A null token is rejected, the first token read back is the same Java object, and any
			// second set throws.
			Assert.Throws<java.lang.IllegalArgumentException> (() => service.SessionToken = null);
			var token = NewToken ("first");
			service.SessionToken = token;

			Assert.Same (Jvm.Unwrap (token), Jvm.Unwrap (service.SessionToken));
			Assert.Throws<java.lang.IllegalStateException> (() => service.SessionToken = NewToken ("second"));
		}

		[Fact]
		public void DisconnectForgetsTheConnectionAndItsSubscriptions ()
		{
			var subscribed = Subscribed ("albums");
			// After Disconnect no notification, subscription or token change reaches this client;
			// only the load from subscribing is logged.
			subscribed.Service.Disconnect (subscribed.Callbacks);

			service.NotifyChildrenChanged ("albums");
			subscribed.Service.AddSubscription ("playlists", subscribed.Callbacks);
			service.SessionToken = NewToken ("session");

			Assert.Single (subscribed.Calls);
		}

		class DumpingService : LibraryService {
			public string[] Seen;

			public override void Dump (Java.IO.FileDescriptor fd, Java.IO.PrintWriter writer, string[] args)
			{
				// Copies args before overwriting the first entry, so the test sees both the
				// incoming values and the write-back.
				Seen = (string[]) args.Clone ();
				args [0] = "handled";
				base.Dump (fd, writer, args);
			}
		}

		[Fact]
		public void DumpFromJavaReachesTheOverrideAndItsArgumentChangesGoBack ()
		{
			var dumping = new DumpingService ();
			var args = new [] { "--all" };

			// Calls dump by name and JVM signature, so the call enters from the Java side and the
			// override must still run.
			Jvm.Call (Jvm.Unwrap (dumping), "dump", "(Ljava/io/FileDescriptor;Ljava/io/PrintWriter;[Ljava/lang/String;)V", new java.io.FileDescriptor (), new java.io.PrintWriter (), args);

			Assert.Equal (new [] { "--all" }, dumping.Seen);
			// The override's change to args shows in the caller's array afterwards.
			Assert.Equal (new [] { "handled" }, args);
		}

		[Fact]
		public void ABrowserRootKeepsItsIdAndExtrasAndNeedsAnId ()
		{
			var extras = new Bundle ();
			extras.PutString ("library", "music");
			var root = new global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot ("root", extras);

			Assert.Equal ("root", root.RootId);
			Assert.Equal ("music", root.Extras.GetString ("library"));
			Assert.Throws<java.lang.IllegalArgumentException> (() => new global::Android.Support.V4.Media.MediaBrowserServiceCompat.BrowserRoot (null, null));
		}
	}
}
