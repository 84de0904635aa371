namespace Selsatia.Common.Users
{
	using System;
	using System.Collections.Generic;
	using LordaNia;

	/// <summary>
	/// KPIログ: step and play logs sent to the server (send_logicoma_data), the latest kept for the
	/// debug screen.
	/// </summary>
	public static class MngKPI
	{
		private const int LOG_MAX = 100;

		public sealed class KPILogData
		{
			public LOGICOMA_LOG_TYPE LogicomaType;
			public LogicomaParamData LogicomaData;
		}

		/// <summary>The logs sent, oldest first, at most LOG_MAX.</summary>
		public static readonly List<KPILogData> mLogList = new List<KPILogData>();

		public static void SendStep(KPI_STEP_ID stepId, Action onEnded)
		{
			SendStep(stepId, string.Empty, string.Empty, string.Empty, string.Empty, onEnded);
		}

		/// <summary>A step log: the step number, then up to four values of that step.</summary>
		public static void SendStep(KPI_STEP_ID stepId, string param2 = "", string param3 = "", string param4 = "", string param5 = "", Action onEnded = null)
		{
			LogicomaParamData data = CreateLogicomaParamData(new string[] { ((int)stepId).ToString(), param2, param3, param4, param5 });
			Send(LOGICOMA_LOG_TYPE.TUTORIAL, new LogicomaParamData[] { data }, onEnded);
		}

		/// <summary>Log values from a list of up to five strings; the rest stay empty.</summary>
		public static LogicomaParamData CreateLogicomaParamData(string[] values)
		{
			string[] param = new string[5];
			for (int i = 0; i < param.Length; i++)
			{
				param[i] = i < values.Length && values[i] != null ? values[i] : string.Empty;
			}
			return new LogicomaParamData(param[0], param[1], param[2], param[3], param[4]);
		}

		public static void Send(LOGICOMA_LOG_TYPE type, LogicomaParamData[] data, Action onEnded = null)
		{
			foreach (LogicomaParamData one in data)
			{
				mLogList.Add(new KPILogData { LogicomaType = type, LogicomaData = one });
			}
			if (mLogList.Count > LOG_MAX)
			{
				mLogList.RemoveRange(0, mLogList.Count - LOG_MAX);
			}

			if (onEnded != null)
			{
				Protocol.Async.Recv_send_logicoma_data_r_completed_once += param => onEnded();
			}
			Protocol.Async.send_send_logicoma_data((int)type, data);
		}
	}
}
