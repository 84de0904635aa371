/*
 * Tracks per-parameter experience for one member while it is being raised. SetData copies the
 * member twice: StartData stays as the baseline and TmpData receives every update. TotalExpList is
 * seeded from the start exp, and LimitDataList from the exp value for the start level. Each add
 * method raises a total, writes it into TmpData and recomputes the limit from TmpData's resulting
 * level. GetAddExpList reports each total minus the start exp. SetData has to run before the add
 * methods or GetAddExpList, because they read StartData and TmpData.
 */
namespace Selsatia.Scenes.Sugoroku.Data
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Utility;
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class StatusExpData
	{
		private Dictionary<PARAM_TYPE, Dictionary<Int32, Int32>> ParamTable
		{
			get;
			set;
		}

		private Dictionary<PARAM_TYPE, Int32> LimitDataList
		{
			get;
			set;
		}

		private Dictionary<PARAM_TYPE, Int32> TotalExpList
		{
			get;
			set;
		}

		public MemberDataWithMst StartData
		{
			get;
			private set;
		}

		public MemberDataWithMst TmpData
		{
			get;
			private set;
		}

		public StatusExpData()
		{
			this.TotalExpList = new Dictionary<PARAM_TYPE, Int32>();
			this.LimitDataList = new Dictionary<PARAM_TYPE, Int32>();
			// Fills a zero entry for every parameter from HIT_POWER up to, but not including, MAX.
			for (PARAM_TYPE param_TYPE = PARAM_TYPE.HIT_POWER; param_TYPE < PARAM_TYPE.MAX; param_TYPE++)
			{
				this.TotalExpList.Add(param_TYPE, 0);
				this.LimitDataList.Add(param_TYPE, 0);
			}
			this.ParamTable = new Dictionary<PARAM_TYPE, Dictionary<Int32, Int32>>();
		}

		public void SetData(MemberDataWithMst data)
		{
			this.StartData = new MemberDataWithMst(data);
			this.TmpData = new MemberDataWithMst(data);
			this.ParamTable.Clear();
			this.ParamTable = CharacterInfoUtility.GetCharacterStatusTable(data.Mst);
			this.TotalExpList.Clear();
			this.LimitDataList.Clear();
			for (PARAM_TYPE param_TYPE = PARAM_TYPE.HIT_POWER; param_TYPE < PARAM_TYPE.MAX; param_TYPE++)
			{
				this.TotalExpList[param_TYPE] = this.StartData.GetExp(param_TYPE);
				Int32 expForLevel = CharacterExpInfoUtility.GetExpForLevel(this.StartData.GetLevel(param_TYPE));
				this.LimitDataList[param_TYPE] = expForLevel;
			}
		}

		public void AddParamExp(PARAM_TYPE type, Int32 value)
		{
			Int32 num = this.LimitDataList[type];
			Int32 num2 = this.TotalExpList[type];
			// The limit acts as a floor. With limit 100 and total 120, adding -50 gives Max(100,
			// 70) = 100, so this path never lowers a total below the limit.
			this.TotalExpList[type] = Mathf.Max(num, num2 + value);
			this.TmpData.UpdateExp(type, this.TotalExpList[type]);
			this.LimitDataList[type] = CharacterExpInfoUtility.GetExpForLevel(this.TmpData.GetLevel(type));
		}

		public void AddParamExpEnableParamDown(PARAM_TYPE type, Int32 addExp)
		{
			// There is no floor here, so a negative addExp can take the total below the limit and
			// TmpData's level down with it.
			this.TotalExpList[type] += addExp;
			this.TmpData.UpdateExp(type, this.TotalExpList[type]);
			this.LimitDataList[type] = CharacterExpInfoUtility.GetExpForLevel(this.TmpData.GetLevel(type));
		}

		public Dictionary<PARAM_TYPE, Int32> GetAddExpList()
		{
			Dictionary<PARAM_TYPE, Int32> dictionary = new Dictionary<PARAM_TYPE, Int32>();
			for (PARAM_TYPE param_TYPE = PARAM_TYPE.HIT_POWER; param_TYPE < PARAM_TYPE.MAX; param_TYPE++)
			{
				// This can be negative after AddParamExpEnableParamDown has lowered the total.
				Int32 num = this.TotalExpList[param_TYPE] - this.StartData.GetExp(param_TYPE);
				dictionary.Add(param_TYPE, num);
			}
			return dictionary;
		}

		public void Clear()
		{
			this.TmpData = null;
			this.StartData = null;
			for (PARAM_TYPE param_TYPE = PARAM_TYPE.HIT_POWER; param_TYPE < PARAM_TYPE.MAX; param_TYPE++)
			{
				this.TotalExpList[param_TYPE] = 0;
				this.LimitDataList[param_TYPE] = 0;
			}
			this.ParamTable.Clear();
		}
	}
}
