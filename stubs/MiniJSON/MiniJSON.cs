// Stand-in for the MiniJSON encoder that ships with the platform SDK (Sakasho.JSON): hands the value on to LitJson.
using LitJson;

namespace Sakasho.JSON
{
	public static class MiniJSON
	{
		/// <summary>The value (dictionaries, lists, strings, numbers, booleans, null) as JSON text.</summary>
		public static string jsonEncode(object json) { return JsonMapper.ToJson(json); }
	}
}
