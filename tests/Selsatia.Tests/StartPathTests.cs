using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The start as a phone plays it, from Splash, against the game server stand-in (or none).</summary>
	public class StartPathTests
	{
		/// <summary>A first launch: the terms ticked and agreed, the Wi-Fi dialog's download chosen, the opening played to the Title.</summary>
		private const string ToTitle = "wait 30\ntap mCheckBoxUI\ntap mOkButtonUI\nwait 3\ntap mDownloadButtonUI\nwait 15\n";

		/// <summary>
		/// The tutorial plays the part of the player's tutorial id, then sends update_tutorial_id with no id:
		/// the server moves it on one part and tells it back; end_tutorial puts it past the last part.
		/// </summary>
		[Fact]
		public void TutorialIdMovesOnAfterEachPartAndEndsPastTheLast()
		{
			WithPlayer("platform-start", client =>
			{
				int id = -1;
				client.Recv_get_player_tutorial_id_notify_completed += n => id = n.tutorial_id;
				client.send_update_tutorial_id(new string[0]);
				Run(client, () => id != -1);
				Assert.Equal((int)TUTORIAL_ID.DESIGNATED_DRAFT_1, id);
				client.send_end_tutorial();
				Run(client, () => id == (int)TUTORIAL_ID.MAX);
			});
		}

		/// <summary>A fresh cache has not seen the opening: Start hands on to FirstStarting, which asks the server.</summary>
		[Fact]
		public void FirstLaunchGoesFromStartToFirstStarting()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play("wait 5\nscreen\nquit\n", port: port);
				int start = output.IndexOf("scene: Start\n");
				int first = output.IndexOf("scene: FirstStarting\n");
				Assert.True(start >= 0 && first > start, output);
				Assert.DoesNotContain("Error_004", output);
			});
		}

		/// <summary>With no server listening the version check and login fail: the network error dialog shows and the player goes on running.</summary>
		[Fact]
		public void RefusedLoginShowsTheErrorDialog()
		{
			string output = PlayerRun.Play("wait 10\nscreen\nquit\n", port: FreePort());
			int screen = output.IndexOf("screen: ");
			Assert.True(screen >= 0, output);
			// The local texts are read first by the Title: on a first launch the dialog shows the text's id.
			Assert.Contains("Error_004", output.Substring(screen));
			Assert.DoesNotContain("Unhandled exception", output);
		}

		/// <summary>FirstStarting signs in and logs in, the terms and Wi-Fi dialogs are answered, the opening plays and the Title shows its buttons.</summary>
		[Fact]
		public void FirstLaunchAnswersTheDialogsAndPlaysTheOpeningToTitle()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play(ToTitle + "screen\nquit\n", port: port);
				int first = output.IndexOf("scene: FirstStarting\n");
				int opening = output.IndexOf("scene: PlayOpening\n");
				int title = output.IndexOf("scene: Title\n");
				Assert.True(first >= 0 && opening > first && title > opening, output);
				Assert.Contains("mNextButtonUI", output.Substring(output.IndexOf("screen: Title")));
			});
		}

		/// <summary>Tapping start logs in, asks before downloading, shows the Download scene and hands on to Global.StartUp.</summary>
		[Fact]
		public void TapStartLogsInDownloadsAndStartsUp()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play(ToTitle + "tap mNextButtonUI\nwait 20\nscreen\ntap mOkButtonUI\nwait 10\nquit\n", port: port);
				int screen = output.IndexOf("screen: Title");
				Assert.True(screen >= 0, output);
				Assert.Contains("Title 002", output.Substring(screen));
				int download = output.IndexOf("scene: Download\n");
				int global = output.IndexOf("scene: Global\n");
				Assert.True(download > screen && global > download, output);
			});
		}

		/// <summary>Once the opening has been seen, a second start goes from Start straight to the Title.</summary>
		[Fact]
		public void SecondStartGoesFromStartToTitle()
		{
			WithServer(port =>
			{
				string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
				PlayerRun.Play(ToTitle + "quit\n", null, data, port);
				string output = PlayerRun.Play("wait 5\nquit\n", null, data, port);
				Assert.Contains("scene: Title\n", output);
				Assert.DoesNotContain("scene: FirstStarting", output);
			});
		}

		/// <summary>
		/// The Title shows the account's transfer passphrase; on another device (a fresh data folder) a wrong one is
		/// refused and entering it takes the account over: that device starts to MyPage with the first one's team.
		/// </summary>
		[Fact]
		public void TitleShowsThePassphraseAndTakesAnEnteredOneOver()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string view = PlayerRun.Play("wait 10\ntap mInheritViewButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				Match shown = Regex.Match(view, "mPassphraseUI \"([a-z0-9]{10})\"");
				Assert.True(shown.Success, view);
				string other = Directory.CreateTempSubdirectory("selsatia-data").FullName;
				PlayerRun.Play(ToTitle + "quit\n", null, other, port);
				string input = "wait 10\ntap mInheritInputButtonUI\nwait 2\ntype mInputUI {0}\ntap mInheritButton\nwait 3\nscreen\n";
				Assert.Contains("Inherit failed", PlayerRun.Play(string.Format(input, "aaaaaaaaaa") + "quit\n", null, other, port));
				string output = PlayerRun.Play(string.Format(input, shown.Groups[1].Value) + "tap mOkButtonUI\nwait 2\n" + PlayerRun.StartToMyPage
					+ "tap MyPageScene/mFooterUI/mMenuButton/mButton\nwait 2\ntap mTeamInfoButtonUI\nwait 10\nscreen\nquit\n", null, other, port);
				Assert.Contains("Inherit success", output);
				Assert.Contains("mTeamNameLabelUI \"Prefecture 1Nine\"", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>The Title's cache clear asks, empties the bundle cache and says so.</summary>
		[Fact]
		public void TitleCacheClearEmptiesTheBundleCache()
		{
			WithServer(port =>
			{
				string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
				PlayerRun.Play(ToTitle + "quit\n", null, data, port);
				Assert.True(Directory.Exists(Path.Combine(data, "Caching")));
				string output = PlayerRun.Play("wait 10\ntap mCleanCacheButtonUI\nwait 2\ntap mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				Assert.Contains("Title 001", output);
				Assert.False(Directory.Exists(Path.Combine(data, "Caching")) && Directory.EnumerateFileSystemEntries(Path.Combine(data, "Caching")).Any(), output);
			});
		}

		/// <summary>
		/// A login under maintenance (the server started so) opens the maintenance page: at a first launch's FirstStarting, and
		/// on the Title for a device that first reached it before; closed, the player is on the Title, not past it.
		/// </summary>
		[Fact]
		public void LoginUnderMaintenanceShowsTheMaintenancePage()
		{
			const string Page = "MaintenanceDialogUI\n      mWebViewWidgetUI\n        mUIWidget\n          mUIWidget_WebViewObject \"Maintenance\\nMaintenance\\nThe server is under maintenance.\"";
			string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
			WithServer(port => PlayerRun.Play(ToTitle + "quit\n", null, data, port));
			WithServer(port =>
			{
				string first = PlayerRun.Play("wait 30\nscreen\nquit\n", null, null, port);
				Assert.Contains("screen: FirstStarting", first);
				Assert.Contains(Page, first);
				Assert.DoesNotContain("Error_012", first);
				string output = PlayerRun.Play("wait 10\ntap mNextButtonUI\nwait 20\nscreen\ntap GlobalSystemUI/MaintenanceDialogUI/mCloseButtonUI\nwait 10\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ")[1..];
				Assert.True(screens.Length == 2 && screens[0].StartsWith("Title") && screens[1].StartsWith("Title"), output);
				Assert.Contains(Page, screens[0]);
				Assert.DoesNotContain("MaintenanceDialogUI", screens[1]);
				Assert.DoesNotContain("Error 012", output);
				Assert.DoesNotContain("scene: Download", output);
			}, "maintenance=all");
		}
	}
}
