/*
 * Request and reply messages: the request has no fields, and the reply carries an int result code
 * plus a one-byte is_exist value, both zeroed by default.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetExistNextSeason
	{
		public RecvGetExistNextSeason()
		{
		}
		public RecvGetExistNextSeason(RecvGetExistNextSeason n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetExistNextSeasonR
	{
		public int result;
		public Byte is_exist;

		public RecvGetExistNextSeasonR()
		{
			this.result = 0;
			this.is_exist = 0;
		}
		public RecvGetExistNextSeasonR(RecvGetExistNextSeasonR n)
		{
			this.result = n.result;
			this.is_exist = n.is_exist;
		}
		/// <summary>
		/// Stores the enum as its int value; getResult and ResultCode cast it back to RESULT_CODE
		/// without a range check.
		/// </summary>
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
