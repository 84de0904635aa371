// Stand-in for the game server: the values of a frame taken from the player's state. A frame type's
// fields are set by their type and name: the player's data, buildings, items, members and order, the server time,
// the app version.
using System;
using System.IO;
using System.Reflection;
using LordaNia;

namespace GameServer
{
	public static class Values
	{
		public static string AppVersion = ReadAppVersion();

		public static void Fill(Player player, object param)
		{
			foreach (FieldInfo f in param.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.FieldType == typeof(PlayerData)) f.SetValue(param, player.Data);
				else if (f.FieldType == typeof(GameVersion)) f.SetValue(param, new GameVersion { version = AppVersion });
				else if (f.Name == "server_time" && f.FieldType == typeof(string)) f.SetValue(param, player.Now.ToString("yyyy/MM/dd HH:mm:ss"));
				else if (f.FieldType == typeof(NewWorldData) && f.GetValue(param) == null) f.SetValue(param, new NewWorldData());
				else if (f.Name == "member_data" && f.FieldType == typeof(NewMemberData[])) f.SetValue(param, player.Members.ToArray());
				else if (f.Name == "building_inventory_data_list" && f.FieldType == typeof(BuildingInventoryData[])) f.SetValue(param, player.Inventory.ToArray());
				else if (f.Name == "item_data" && f.FieldType == typeof(ItemData[])) f.SetValue(param, player.Items.ToArray());
				else if (f.Name == "summary_draft_chara_data" && f.FieldType == typeof(SummaryDraftCharaData[])) f.SetValue(param, player.Summary().ToArray());
				else if (f.FieldType == typeof(OrderInfo)) f.SetValue(param, player.Order);
				else if (f.FieldType == typeof(NotificationData)) f.SetValue(param, player.Notification);
				else if (f.Name.EndsWith("order_member_data") && f.FieldType == typeof(NewSettingOrderMemberData[]))
					f.SetValue(param, f.Name.StartsWith("starting") ? player.Starting : f.Name.StartsWith("bench") ? player.Bench : player.Training);
				else if (f.Name == "session_id" && f.FieldType == typeof(string)) f.SetValue(param, "connect.sid=s%3A" + player.SessionId + ".stand-in");
			}
			player.FillLeague(param);
			player.FillSeason(param);
			player.FillSchedule(param);
			player.FillTown(param);
			player.FillMiniMap(param);
			player.FillPresents(param);
			player.FillDraft(param);
		}

		/// <summary>The version the client reports, from its own setting: the stand-in serves that version.</summary>
		private static string ReadAppVersion()
		{
			string assets = Path.GetDirectoryName(Assets.FindDownloads());
			string file = Path.Combine(assets, "Resources", "ServerConfig.txt");
			if (!File.Exists(file)) return string.Empty;
			foreach (string line in File.ReadAllLines(file))
				if (line.StartsWith("AppVersion=")) return line.Substring("AppVersion=".Length).Trim();
			return string.Empty;
		}
	}
}
