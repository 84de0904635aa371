using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Selsatia.Tests
{
	public class MasterDataTests
	{
		private static readonly Assembly Game = Assembly.Load("Selsatia");

		private static string TableName(string csvFile)
		{
			string stem = Path.GetFileNameWithoutExtension(csvFile);
			return "LordaNia." + string.Concat(stem.Split('_').Select(w => char.ToUpperInvariant(w[0]) + w.Substring(1))) + "Table";
		}

		private static int Rows(string csvFile)
		{
			return File.ReadAllText(csvFile).Split('\n', StringSplitOptions.RemoveEmptyEntries).Length;
		}

		private static int Loaded(Type table)
		{
			var items = (Array)table.GetProperty("Items", BindingFlags.Public | BindingFlags.Static).GetValue(null);
			return items == null ? -1 : items.Length;
		}

		/// <summary>
		/// The local tables load through MasterDataManager.LoadLocalAll (Loader.LoadResources); every
		/// downloadable table parses its shipped CSV through its own LoadFromCsv. Each must hold every row,
		/// each column in its own field (the tutorial digest's, whose is_top is its last column).
		/// </summary>
		[Fact]
		public void EveryTableLoadsItsShippedRows()
		{
			string assets = UnityEngine.Application.dataPath;
			string[] local = Directory.GetFiles(Path.Combine(assets, "Resources", "LocalData", "Master"), "cl_local_*.csv");
			string[] bundled = Directory.GetFiles(Path.Combine(assets, "Downloads", "Master"), "cl_*.csv");
			Assert.Equal(3, local.Length);
			Assert.Equal(109, bundled.Length);

			bool localLoaded = false;
			Game.GetType("Selsatia.Common.MasterDataManager", true).GetMethod("LoadLocalAll")
				.Invoke(null, new object[] { (Action)(() => localLoaded = true) });
			Assert.True(localLoaded);

			foreach (string csv in local.Concat(bundled))
			{
				Type table = Game.GetType(TableName(csv), true);
				if (bundled.Contains(csv))
				{
					table.GetMethod("LoadFromCsv", new[] { typeof(string) }).Invoke(null, new object[] { File.ReadAllText(csv) });
				}
				Assert.True(Rows(csv) == Loaded(table), Path.GetFileName(csv) + ": " + Loaded(table) + " of " + Rows(csv) + " rows");
			}

			var digest = LordaNia.ClTutorialDigestTable.Items[1];
			Assert.True(digest.ScheduleId == 2 && digest.MatchNum == 20 && digest.ScoreId == 2 && digest.IsTop == 0, "cl_tutorial_digest.csv row 2: " + digest);
		}

		/// <summary>A master row's property read by its name through SydeRel's TypeExtensions, with the default binding.</summary>
		[Fact]
		public void AMasterRowsPropertyIsReadByName()
		{
			var row = new LordaNia.ClTutorialDigestScoreMst(2, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9);
			Assert.Equal(3, SydeRel.TypeExtensions.GetFieldOrPropertyValue(row, "Inning3"));
		}
	}
}
