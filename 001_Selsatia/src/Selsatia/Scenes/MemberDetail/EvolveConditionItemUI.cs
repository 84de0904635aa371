namespace Selsatia.Scenes.MemberDetail
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using UnityEngine;

	/// <summary>
	/// 進化項目
	/// </summary>
	public sealed class EvolveConditionItemUI : CachableMonoBehaviour
	{
		/// <summary>
		/// 条件ラベルUI
		/// </summary>
		[SerializeField]
		private LabelUI mConditionLabelUI;

		/// <summary>
		/// 表示の設定
		/// </summary>
		public void SetDisp(MemberDataWithMst data)
		{
			this.mConditionLabelUI.SetText(this.GetText(data));
		}

		/// <summary>
		/// 文字列の取得
		/// </summary>
		/// <param name="data">データ</param>
		/// <returns>文字列</returns>
		private string GetText(MemberDataWithMst data)
		{
			// A member that cannot evolve shows the shared "none" text instead of any stats.
			if (!data.CanEvolve)
			{
				return SYSTEM_TEXT_ID.Common_None.ToText();
			}

			var growingCapMst = data.CharacterEvolutionMst;

			// Top-position fielders get the hit power, hit tech, speed and defense caps. Pitchers
			// get the throw power, throw tech, breaking-ball and defense caps. The argument
			// order must match each format text.
			if (!data.IsTopPositionPitcher)
			{
				return SYSTEM_TEXT_ID.MemberDetail_0001.FormatWith(growingCapMst.HitPower, growingCapMst.HitTech, growingCapMst.Speed, growingCapMst.Defense);
			}

			else
			{
				return SYSTEM_TEXT_ID.MemberDetail_0002.FormatWith(growingCapMst.ThrowPower, growingCapMst.ThrowTech, growingCapMst.ThrowChangeBall, growingCapMst.Defense);
			}
		}
	}
}
