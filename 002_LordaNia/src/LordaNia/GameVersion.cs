/*
 * Holds a version string and a game download URL string, both empty by default, with a copy
 * constructor and a ToString that produces JSON through CJSONDataManager.ToJson, then
 * StringExtensions.Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class GameVersion
	{
		public string version = string.Empty;
		public string game_dl_url = string.Empty;

		public GameVersion()
		{
		}
		
		public GameVersion(string version, string game_dl_url)
		{
			this.version = version;
			this.game_dl_url = game_dl_url;
		}

		public GameVersion(GameVersion n)
		{
			this.version = n.version;
			this.game_dl_url = n.game_dl_url;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<GameVersion>(this, 4)));
		}

		
	}
}
