/*
 * Runs the player with a script that waits 2 and quits, and requires the Splash, Logo and Start
 * scenes to be logged in that order.
 */
using Xunit;

namespace Selsatia.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartPlaysSplashThenLogoThenStart()
		{
			string output = PlayerRun.Play("wait 2\nquit\n");
			int splash = output.IndexOf("scene: Splash\n");
			int logo = output.IndexOf("scene: Logo\n");
			int start = output.IndexOf("scene: Start");
			Assert.True(splash >= 0 && logo > splash && start > logo, output);
		}
	}
}
