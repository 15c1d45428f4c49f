/*
 * Test doubles on both sides of the binder: LibraryService logs every OnGetRoot call and answers
 * loads through delegates that tests can replace, while Client builds recording callbacks and
 * reaches the service's binder through a RemoteBinder carrying a fixed uid. Tests bind the
 * service, build a Client from the binder, then call through Client.Service.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Media;
using Host;

namespace MediaBrowserServiceCompat.Tests {

	/// <summary>A user's service as an app writes it: a root for known clients, children by parent id.</summary>
	class LibraryService : global::Android.Support.V4.Media.MediaBrowserServiceCompat {
		public readonly List<string> RootRequests = new List<string> ();
		/// <summary>
		/// By default each parent is answered at once with two derived ids, so albums gives
		/// albums/1 and albums/2.
		/// </summary>
		public Action<string, Result> LoadChildren = (parentId, result) => result.SendResult (new JavaList (new [] { parentId + "/1", parentId + "/2" }));
		public Action<string, Result> LoadItem = null;

		public override BrowserRoot OnGetRoot (string clientPackageName, int clientUid, Bundle rootHints)
		{
			RootRequests.Add ($"{clientPackageName} {clientUid} {rootHints?.GetString ("hint")}");
			// Null for the unknown package is what the tests expect to end in onConnectFailed.
			return clientPackageName == "com.example.unknown" ? null : new BrowserRoot ("root", null);
		}

		public override void OnLoadChildren (string parentId, Result result) => LoadChildren (parentId, result);

		public override void OnLoadItem (string itemId, Result result)
		{
			if (LoadItem == null)
				base.OnLoadItem (itemId, result);
			else
				LoadItem (itemId, result);
		}

		public IBinder Bind () => OnBind (new Intent (ServiceInterface));
	}

	/// <summary>A browsing app in another process: it reaches the service's binder through a remote binder.</summary>
	sealed class Client {
		public const int Uid = 10050;
		public readonly RecordingCallbacks Recorded = new RecordingCallbacks ();
		public readonly IMediaBrowserServiceCompatCallbacks Callbacks;
		public readonly IMediaBrowserServiceCompat Service;

		public Client (IBinder binder)
		{
			Callbacks = Jvm.Wrap<IMediaBrowserServiceCompatCallbacks> (Recorded);
			// The binder's Java object goes through RemoteBinder with Uid, which is why OnGetRoot
			// records 10050.
			Service = MediaBrowserServiceCompatStub.AsInterface (Jvm.Wrap<IBinder> (new RemoteBinder ((android.os.IBinder) Jvm.Unwrap (binder), Uid)));
		}

		public List<string> Calls => Recorded.Calls;
	}
}
