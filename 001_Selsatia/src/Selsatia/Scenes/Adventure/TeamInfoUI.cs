using UnityEngine;
using System;
using System.Collections.Generic;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// チーム情報をUIに表示するスクリプト
	/// 球団ロゴ、球団名、球団力を並列で配置する
	/// </summary>
	[System.SerializableAttribute]
	[DisallowMultipleComponent]
	public sealed class TeamInfoUI : CachableMonoBehaviour 
	{
		[LabelAttribute("球団ロゴのUIリスト")]
		[SerializeField]
		private List<Common.TeamLogoUI> mTeamLogoUIList;

		[Label("球団名のUIリスト	"), SerializeField]
		private List<Common.LabelUI> mTeamNameUIList;

		[LabelAttribute("チームランクのUIリスト"), SerializeField]
		private List<Common.SpriteUI> mTeamRankUIList;

		[SerializeField, Label("チーム力のUIリスト")]
		private List<Common.NumberSpriteUI> mTeamPowerUIList;

		#region 公開メソッド

		/// <summary>
		/// UIの更新
		/// </summary>
		/// <param name="teamDatas">球団ロゴ、球団名、球団力を持ったチームリスト</param>
		public void UpdateUI(IList<Common.NewTeamDataWithMst> teamDatas)
		{
			// The same index drives all four lists. Each list needs at least as many entries as
			// teamDatas, or indexing throws. Entries beyond the data count keep their old
			// contents.
			teamDatas.ForEach(
				(teamData, index) =>
				{
					// 球団ロゴ
					this.mTeamLogoUIList[index].SetSpriteAtTeamData(teamData);

					// 球団名
					this.mTeamNameUIList[index].SetText(teamData.GetTeamNameIfNotNull());

					// チームランク
					var teamPowerMst = Selsatia.Utility.TeamRankUtility.GetMst((int)teamData.TeamPower);
					// The rank sprite is looked up in the team power table by the range that holds the team's power
					// value.
					this.mTeamRankUIList[index].SetSpriteName(teamPowerMst.TeamRank.ToSpriteName());

					// 球団力
					this.mTeamPowerUIList[index].SetText(teamData.TeamPower);
				});
		}
		#endregion
	}
}
