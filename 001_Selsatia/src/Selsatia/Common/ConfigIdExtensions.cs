using LordaNia;

namespace Selsatia.Common
{
	/// <summary>Reads the server setting of the config master (cl_config: key = the CONFIG_ID name, value).</summary>
	public static class ConfigIdExtensions
	{
		public static int ToIntOrDefault(this CONFIG_ID self, int defaultValue = 0)
		{
			return Value(self).ToIntOrDefault(defaultValue);
		}

		public static bool ToBooleanOrDefault(this CONFIG_ID self, bool defaultValue = false)
		{
			return Value(self).ToBooleanOrDefault(defaultValue);
		}

		/// <summary>The value text of the id's row; null when the table is not loaded or has no such row.</summary>
		private static string Value(CONFIG_ID id)
		{
			if (ClConfigTable.Items == null)
			{
				return null;
			}
			var mst = ClConfigTable.Find(id.ToString());
			return mst != null ? mst.Value : null;
		}
	}
}
