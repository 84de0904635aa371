/*
 * Monthly evaluation messages: a notify holding one MonthlyEvaluationData, an empty get request
 * and its reply, a confirm request carrying a delimiter type and its reply, and an empty reserve
 * request. Enum-typed values, that is the result codes and the delimiter type, are stored as ints
 * and converted when read and written.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetMonthlyEvaluationNotify
	{
		public MonthlyEvaluationData monthly_evaluation_data;

		public RecvGetMonthlyEvaluationNotify()
		{
			this.monthly_evaluation_data = new MonthlyEvaluationData();
		}
		public RecvGetMonthlyEvaluationNotify(RecvGetMonthlyEvaluationNotify n)
		{
			// Assigns the source's monthly_evaluation_data as it is rather than constructing a new
			// MonthlyEvaluationData, unlike the copy constructors that rebuild their arrays.
			this.monthly_evaluation_data = n.monthly_evaluation_data;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}

	public class RecvGetMonthlyEvaluation
	{
		public RecvGetMonthlyEvaluation()
		{
		}
		public RecvGetMonthlyEvaluation(RecvGetMonthlyEvaluation n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetMonthlyEvaluationR
	{
		public int result;

		public RecvGetMonthlyEvaluationR()
		{
			this.result = 0;
		}
		public RecvGetMonthlyEvaluationR(RecvGetMonthlyEvaluationR n)
		{
			this.result = n.result;
		}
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
	public class RecvConfirmMonthlyEvaluation
	{
		/// <summary>
		/// Holds a SEASON_DELIMITER_TYPE as its int value; it defaults to 0 and is written through
		/// setDelimiterType.
		/// </summary>
		public int delimiter_type;

		public RecvConfirmMonthlyEvaluation()
		{
			this.delimiter_type = 0;
		}
		public RecvConfirmMonthlyEvaluation(RecvConfirmMonthlyEvaluation n)
		{
			this.delimiter_type = n.delimiter_type;
		}
		public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type)
		{
			this.delimiter_type = (int)_delimiter_type;
		}
		/// <summary>
		/// The cast is unchecked, so an int with no matching SEASON_DELIMITER_TYPE member still
		/// comes back as that number.
		/// </summary>
		public SEASON_DELIMITER_TYPE getDelimiterType()
		{
			return (SEASON_DELIMITER_TYPE)this.delimiter_type;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvConfirmMonthlyEvaluationR
	{
		public int result;

		public RecvConfirmMonthlyEvaluationR()
		{
			this.result = 0;
		}
		public RecvConfirmMonthlyEvaluationR(RecvConfirmMonthlyEvaluationR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		/// <summary>
		/// Returns the same value as getResult, offered as a read-only property.
		/// </summary>
		public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Has no fields, so both constructors have nothing to set.
	/// </summary>
	public class RecvReserveMonthlyEvaluation
	{
		public RecvReserveMonthlyEvaluation()
		{
		}
		public RecvReserveMonthlyEvaluation(RecvReserveMonthlyEvaluation n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
