/*
 * Bundles five string parameters, param1 to param5, each starting empty rather than null. The
 * field-wise constructor takes them in order, the copy constructor copies all five, and ToString
 * serializes the object with CJSONDataManager.ToJson, then applies StringExtensions.Unescape and
 * ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class LogicomaParamData
	{
		public string param1 = string.Empty;
		public string param2 = string.Empty;
		public string param3 = string.Empty;
		public string param4 = string.Empty;
		public string param5 = string.Empty;

		public LogicomaParamData()
		{
		}
		
		public LogicomaParamData(string param1, string param2, string param3, string param4, string param5)
		{
			this.param1 = param1;
			this.param2 = param2;
			this.param3 = param3;
			this.param4 = param4;
			this.param5 = param5;
		}

		public LogicomaParamData(LogicomaParamData n)
		{
			this.param1 = n.param1;
			this.param2 = n.param2;
			this.param3 = n.param3;
			this.param4 = n.param4;
			this.param5 = n.param5;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<LogicomaParamData>(this, 4)));
		}

		
	}
}
