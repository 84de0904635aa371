using System.Text;
using LitJson;

namespace SydeRel
{
	/// <summary>JSON of the protocol's data classes (public fields by name), on LitJson.</summary>
	public static class CJSONDataManager
	{
		public static string toJSONData<T>(this T obj)
		{
			return JsonMapper.ToJson(obj);
		}

		public static T parseJSONData<T>(this string json)
		{
			return JsonMapper.ToObject<T>(json);
		}

		public static object parseJSONData(this string json, System.Type type)
		{
			return JsonMapper.ToObject(json, type);
		}

		/// <summary>JSON text for logs; an indent above 0 lays it out on lines.</summary>
		public static string ToJson<T>(this T obj, int indent = 0)
		{
			if (indent <= 0)
			{
				return JsonMapper.ToJson(obj);
			}
			StringBuilder builder = new StringBuilder();
			JsonWriter writer = new JsonWriter(builder);
			writer.PrettyPrint = true;
			writer.IndentValue = indent;
			JsonMapper.ToJson(obj, writer);
			return builder.ToString();
		}
	}
}
