/*
 * Carries one asset record of name, asset bundle, version number and file, with empty-string
 * defaults. The copy constructor copies all four fields, and ToString renders the object as JSON
 * through CJSONDataManager.ToJson, then applies StringExtensions.Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class AssetVersion
	{
		public string name = string.Empty;
		public string assetbundle = string.Empty;
		public int version;
		public string file = string.Empty;

		public AssetVersion()
		{
		}
		
		public AssetVersion(string name, string assetbundle, int version, string file)
		{
			this.name = name;
			this.assetbundle = assetbundle;
			this.version = version;
			this.file = file;
		}

		public AssetVersion(AssetVersion n)
		{
			this.name = n.name;
			this.assetbundle = n.assetbundle;
			this.version = n.version;
			this.file = n.file;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<AssetVersion>(this, 4)));
		}

		
	}
}
