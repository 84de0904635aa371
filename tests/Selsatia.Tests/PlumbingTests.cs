using Xunit;

namespace Selsatia.Tests
{
	/// <summary>The scene plumbing as the program runs it.</summary>
	public class PlumbingTests
	{
		/// <summary>
		/// The start scene moves on through LoadSceneManager: with no opening played yet (a fresh data
		/// folder), to FirstStarting.
		/// </summary>
		[Fact]
		public void StartLoadsFirstStartingThroughLoadSceneManager()
		{
			string output = PlayerRun.Play("wait 3\nquit\n");
			int start = output.IndexOf("scene: Start\n");
			int next = output.IndexOf("scene: FirstStarting");
			Assert.True(start >= 0 && next > start, output);
		}
	}
}
