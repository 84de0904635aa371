using System.Collections.Generic;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// The texts of SYSTEM_TEXT_ID from the system text master (cl_system_text: category, key,
	/// text). A row belongs to the id named key, or named category_key. A text the table lacks
	/// shows as the id's name.
	/// </summary>
	public static class SystemTextIdExtensions
	{
		private static Dictionary<string, string> mTexts;

		/// <summary>Forgets the texts read so far; the next read takes them from the table again.</summary>
		public static void Init()
		{
			mTexts = null;
		}

		public static string ToText(this SYSTEM_TEXT_ID self)
		{
			if (mTexts == null && ClSystemTextTable.Items != null)
			{
				mTexts = new Dictionary<string, string>();
				foreach (var mst in ClSystemTextTable.Items)
				{
					TextTable.Add(mTexts, mst.Category, mst.Key, mst.Text);
				}
			}
			return TextTable.Find(mTexts, self.ToString());
		}

		public static string FormatWith(this SYSTEM_TEXT_ID self, params object[] args)
		{
			return string.Format(self.ToText(), args);
		}
	}

	/// <summary>The same for LOCAL_SYSTEM_TEXT_ID, from the local system text master (cl_local_system_text).</summary>
	public static class LocalSystemTextIdExtensions
	{
		private static Dictionary<string, string> mTexts;

		public static void Init()
		{
			mTexts = null;
		}

		public static string ToText(this LOCAL_SYSTEM_TEXT_ID self)
		{
			if (mTexts == null && ClLocalSystemTextTable.Items != null)
			{
				mTexts = new Dictionary<string, string>();
				foreach (var mst in ClLocalSystemTextTable.Items)
				{
					TextTable.Add(mTexts, mst.Category, mst.Key, mst.Text);
				}
			}
			return TextTable.Find(mTexts, self.ToString());
		}

		public static string FormatWith(this LOCAL_SYSTEM_TEXT_ID self, params object[] args)
		{
			return string.Format(self.ToText(), args);
		}
	}

	internal static class TextTable
	{
		/// <summary>Files the text under the key and under category_key; the first row for a name wins.</summary>
		public static void Add(Dictionary<string, string> texts, string category, string key, string text)
		{
			if (key == null)
			{
				return;
			}
			key = key.Trim();
			text = text == null ? string.Empty : text.TrimEnd('\r');
			if (!texts.ContainsKey(key))
			{
				texts.Add(key, text);
			}
			if (!string.IsNullOrEmpty(category))
			{
				string full = category.Trim() + "_" + key;
				if (!texts.ContainsKey(full))
				{
					texts.Add(full, text);
				}
			}
		}

		public static string Find(Dictionary<string, string> texts, string name)
		{
			string text;
			return texts != null && texts.TryGetValue(name, out text) ? text : name;
		}
	}
}
