/*
 * A single entry in the town-effect scroll: it shows the effect message, its entry date and a
 * new-arrival badge. DialogTownStatus clones it and passes the burst-event effect data to the
 * overload that takes the data object.
 */
using Selsatia.Common;
using UnityEngine;
using System;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{

	/// <summary>
	/// タウン状況スクロールアイテム.
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class TownstatusScrollItem : ScrollItemBase
	{

		/// <summary>
		/// 日付.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("日付け")]
		private LabelUI mDateText;

		/// <summary>
		/// タウン効果テキスト.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン効果テキスト")]
		private LabelUI mText;

		/// <summary>
		/// 新着画像.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("新着画像")]
		private SpriteUI mNewArrival;

		/// <summary>
		/// Efectマスタを指定してUIを設定し直す.
		/// </summary>
		/// <param name="effectMst"></param>
		public void SetupUi(LordaNia.ClBurstEventEffectMst effectMst, bool isNew, DateTime Date)
		{
			// The badge is shown only for new effects.
			mNewArrival.SetActiveIfNotNull(isNew);

			// The master message is filled in with its effect number.
			mText.SetText(effectMst.Message, effectMst.EffectNum);
			// The date uses the localized format text.
			mDateText.SetText(Date.ToString(SYSTEM_TEXT_ID.TownInfo_EffectDateFormat.ToText()));
		}

		/// <summary>
		/// BurstEventDataを指定してUIを設定し直す.
		/// </summary>
		/// <param name="data"></param>
		public void SetupUi(BusrtEventEffectData data)
		{
			// Passes the data's master, new flag and entry date to the overload above.
			SetupUi(data.Mst, data.IsNew, data.EntryDate);
		}
	}
}
