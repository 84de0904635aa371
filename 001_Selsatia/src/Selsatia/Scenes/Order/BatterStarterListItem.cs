/*
 * List item for one starting batter. On top of the base member display, it shows the slot's
 * defensive position as a button sprite and the slot's batting order number. Its position button
 * events are exposed directly, so handlers attach to the button itself. The button is grayed out
 * when the slot's position is a pitcher position.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;


namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// スタメン野手選手一覧UI.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class BatterStarterListItem : MemberListItem
	{
		#region serialize members

		[SerializeField] ButtonUI mPositionButtonUI;
		[SerializeField] SpriteUI mPositionFrameUI;
		[SerializeField] LabelUI mOrderNumLabel;
		[SerializeField] GameObject mExchangeRoot;

		#endregion

		#region events
		/// <summary>
		/// Adding or removing a handler goes straight to the position button's mReleased, so this
		/// item keeps no handler list of its own.
		/// </summary>
		public event Action mOnReleasePosition
		{
			add { this.mPositionButtonUI.mReleased += value; }
			remove { this.mPositionButtonUI.mReleased -= value; }
		}

		public event Func<bool> mCanReleasePosition
		{
			add { this.mPositionButtonUI.mCanRelease += value; }
			remove { this.mPositionButtonUI.mCanRelease -= value; }
		}
		#endregion

		#region properties

		public GameObject PositionUI { get { return this.mPositionButtonUI.GameObject; } }
		public override GameObject ExchangeRoot { get { return this.mExchangeRoot; } }

		#endregion

		#region method

		/// <summary>
		/// UI更新.
		/// </summary>
		/// <param name="data">選手データ</param>
		/// <param name="slotData">スロットデータ</param>
		public override void UpdateUI(MemberDataWithMst data, OrderSlotData slotData)
		{
			base.UpdateUI(data, slotData);
			// Position and batting order are read from the slot, not from the member data, after
			// the base has drawn the member.
			this.SetButtonSprite(slotData.Position);
			this.SetOrderNum(slotData.BatterOrder);
		}

		public override void UpdateUIWithOrder(MemberDataWithMst data, OrderSlotData slotData)
		{
            base.UpdateUIWithOrder(data, slotData);

            var isGrayout = slotData.Position.IsPitcher();
            this.SetPositionUIGrayout(isGrayout);
		}

		// スロット情報からUIを空に
		public override void EmptyUI(OrderSlotData slotData = null)
		{
			base.EmptyUI(slotData);
			// With no slot, the button shows NONE and the order number is 0.
			this.SetButtonSprite(slotData == null ? DEF_POSITION.NONE : slotData.Position);
			this.SetOrderNum(slotData == null ? 0 : slotData.BatterOrder);
		}

		// ポジションボタンのスプライト変更
		public override void SetButtonSprite(DEF_POSITION pos)
		{
			var sprite = pos.ToOnSpriteName();
			this.mPositionButtonUI.SetSpriteName(sprite);
		}

		/// <summary>
		/// 打順設定.
		/// </summary>
		/// <param name="num">打順</param>
		public void SetOrderNum(int num)
		{
			this.mOrderNumLabel.SetText(num);
		}

		// ポジションボタンのフレームの表示・非表示
		public void SetPostionFrameEnable(bool isEnable)
		{
			this.mPositionFrameUI.Active = isEnable;
		}

		// ポジションボタンのフレームのスプライト変更
		public void SetPostionFrameSprite(string spriteName)
		{
			this.mPositionFrameUI.SetSpriteName(spriteName);
		}

		/// <summary>
		/// ポジションUIの拡縮有効無効.
		/// </summary>
		/// <param name="enabled">拡縮有効無効(true=有効.false=無効).</param>
		public override void SetPositionButtonScaleEnabled(bool enabled)
		{
			this.mPositionButtonUI.SetButtonScaleBehaviourEnabled(enabled);
		}

		/// <summary>
		/// UpdateUIWithOrder calls this with true for pitcher positions; callers may also set it
		/// directly.
		/// </summary>
		public void SetPositionUIGrayout(bool isGrayout)
		{
			this.mPositionButtonUI.SetGrayout(isGrayout);
		}
		#endregion
	}
}
