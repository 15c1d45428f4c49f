/*
 * Stand-ins for the host's side of a media browser connection, which no registry serves here: a
 * browsing client's callbacks and result receiver that record what the service sends them, and a
 * binder "in another process" that hands calls to the service's binder as a remote caller.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using android.os;
using android.support.v4.media;
using android.support.v4.media.session;

namespace Host {

	public sealed class RecordingCallbacks : IMediaBrowserServiceCompatCallbacks {
		public readonly List<string> Calls = new List<string> ();

		public void onConnect (string root, MediaSessionCompat.Token session, Bundle extras) => Calls.Add ($"onConnect({root}, {session}, {extras})");

		public void onConnectFailed () => Calls.Add ("onConnectFailed()");

		public void onLoadChildren (string mediaId, IList list) => Calls.Add ($"onLoadChildren({mediaId}, [{string.Join (", ", list?.Cast<object> () ?? Enumerable.Empty<object> ())}])");
	}

	public sealed class RecordingReceiver : android.support.v4.os.ResultReceiver {
		public readonly List<(int Code, Bundle Data)> Results = new List<(int, Bundle)> ();

		public new void onReceiveResult (int resultCode, Bundle resultData) => Results.Add ((resultCode, resultData));
	}

	/// <summary>A binder in another process: it has no local interface, and transact runs the target's as a call from that process's uid.</summary>
	public sealed class RemoteBinder : Binder {
		readonly IBinder target;
		readonly int uid;

		public RemoteBinder (IBinder target, int uid)
		{
			this.target = target;
			this.uid = uid;
		}

		public new bool transact (int code, Parcel data, Parcel reply, int flags)
		{
			return CallFrom (uid, () => (bool) Jvm.Call (target, "transact", TransactSignature, code, data, reply, flags));
		}
	}
}
