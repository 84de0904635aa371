/*
 * Carries platform ID, OS info and model name strings, each starting empty. Besides field-wise and
 * copy constructors, ToString serializes it with CJSONDataManager.ToJson and passes the text
 * through StringExtensions.Unescape and then ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class Authentication
	{
		public string platform_id = string.Empty;
		public string os_info = string.Empty;
		public string model_name = string.Empty;

		public Authentication()
		{
		}
		
		public Authentication(string platform_id, string os_info, string model_name)
		{
			this.platform_id = platform_id;
			this.os_info = os_info;
			this.model_name = model_name;
		}

		public Authentication(Authentication n)
		{
			this.platform_id = n.platform_id;
			this.os_info = n.os_info;
			this.model_name = n.model_name;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<Authentication>(this, 4)));
		}

		
	}
}
