using System;
using System.Diagnostics;
using System.IO;

// The client's protocol, engine loop and settings are process-wide, as in the game: tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Selsatia.Tests
{
	/// <summary>Runs the player program with a script, in its own process (pointed at the server stand-in on port, if given), and returns what it printed.</summary>
	public static class PlayerRun
	{
		/// <summary>A first launch: the terms ticked and agreed, the Wi-Fi dialog's download chosen, the opening played to the Title.</summary>
		public const string FirstLaunchToTitle = "wait 30\ntap mCheckBoxUI\ntap mOkButtonUI\nwait 3\ntap mDownloadButtonUI\nwait 15\nquit\n";

		/// <summary>The start tapped and the download agreed to: login, Download, Global.StartUp, then the scene it hands on to.</summary>
		public const string TapStart = "wait 10\ntap mNextButtonUI\nwait 20\ntap mOkButtonUI\nwait 40\n";

		/// <summary>A player past the tutorial: the start tapped, then MyPage and its login bonus, to TOP.</summary>
		public const string StartToMyPage = TapStart + MyPageTests.TakeLoginBonus;

		public static string Play(string script, string scene = null, string dataDir = null, int port = 0)
		{
			string scriptFile = Path.GetTempFileName();
			File.WriteAllText(scriptFile, script);
			dataDir = dataDir ?? Directory.CreateTempSubdirectory("selsatia-data").FullName;
			var psi = new ProcessStartInfo("dotnet")
			{
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
			};
			psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "player.dll"));
			if (scene != null)
			{
				psi.ArgumentList.Add("--scene");
				psi.ArgumentList.Add(scene);
			}
			psi.ArgumentList.Add("--script");
			psi.ArgumentList.Add(scriptFile);
			psi.Environment["SELSATIA_DATA"] = dataDir;
			if (port != 0) psi.Environment["SELSATIA_SERVER"] = "127.0.0.1:" + port;
			using var p = Process.Start(psi);
			var err = p.StandardError.ReadToEndAsync();
			string output = p.StandardOutput.ReadToEnd();
			if (!p.WaitForExit(300000)) p.Kill(true);
			File.Delete(scriptFile);
			return output + err.Result;
		}
	}
}
