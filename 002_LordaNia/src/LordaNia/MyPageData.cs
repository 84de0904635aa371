/*
 * Holds a match count as a byte, from 0 to 255, and a match_time string that defaults to empty. It
 * has a field-wise copy constructor and JSON ToString through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class MyPageData
	{
		public byte match_num;
		public string match_time = string.Empty;
		public MyPageData()
		{
		}
		public MyPageData(byte match_num, string match_time)
		{
			this.match_num = match_num;
			this.match_time = match_time;
		}

		public MyPageData(MyPageData n)
		{
			this.match_num = n.match_num;
			this.match_time = n.match_time;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<MyPageData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
