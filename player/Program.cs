using System;
using System.IO;

namespace Selsatia.Player
{
	/// <summary>
	/// dotnet run --project player [--scene NAME] [--script FILE]: plays from scene Splash (as a phone
	/// would) or from NAME (as the editor's Play button does), reading commands one a line.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string scene = SceneTable.FirstScene;
			string script = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--scene" && i + 1 < args.Length) scene = args[++i];
				else if (args[i] == "--script" && i + 1 < args.Length) script = args[++i];
				else
				{
					Console.Error.WriteLine("usage: player [--scene NAME] [--script FILE]");
					return 2;
				}
			}
			Console.OutputEncoding = System.Text.Encoding.UTF8;
			var host = new Host(Console.Out);
			host.Start(scene);
			TextReader input = script != null ? new StreamReader(script) : Console.In;
			string line;
			while ((line = input.ReadLine()) != null)
			{
				if (!host.Run(line)) break;
			}
			return 0;
		}
	}
}
