/*
 * Checks that a subclass is created, bound and reached through OnGetRoot by a connecting client.
 */
using Android.Support.V4.Media;
using Xunit;

namespace MediaBrowserServiceCompat.Tests {

	public class BuildTests {
		[Fact]
		public void ASubclassIsCreatedBoundAndConnectedThroughItsOnGetRoot ()
		{
			var service = new LibraryService ();
			var client = new Client (service.Bind ());

			client.Service.Connect ("com.example.player", null, client.Callbacks);

			// Null hints leave the last field empty, hence the trailing space.
			Assert.Equal (new [] { $"com.example.player {Client.Uid} " }, service.RootRequests);
		}
	}
}
