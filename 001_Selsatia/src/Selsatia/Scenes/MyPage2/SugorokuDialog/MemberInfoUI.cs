/*
 * Shows the member being trained by passing the same member data to four sub UIs, where only the
 * plate also gets the reliability flag. It also exposes a change button and a recommend button,
 * forwarding their release events and letting the caller show or hide and relabel them.
 */
namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Scenes.Order;
	using Selsatia.Scenes.Sugoroku;
	using System;
	using UnityEngine;


	/// <summary>
	/// 育成キャラの情報UI.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class MemberInfoUI : CachableMonoBehaviour
	{
		// 変更ボタンクリック.
		public event Action mReleasedChangeButton
		{
			add { this.mChangeButton.mReleased += value; }
			remove { this.mChangeButton.mReleased -= value; }
		}

		// おまかせボタンクリック.
		public event Action mReleasedRecommendButton
		{
			add { this.mRecommendButton.mReleased += value; }
			remove { this.mRecommendButton.mReleased -= value; }
		}


		[SerializeField]
		private NurtureMemberUI mNurtureMemberUI;

		[SerializeField]
		private MemberPlateUI mMemberPlateUI;

		[SerializeField]
		private MemberTotalStatusUI mTotalStatusUI;

		[SerializeField]
		private ButtonUI mChangeButton;

		[SerializeField]
		private LabelUI mChangeButtonLabel;

		[SerializeField]
		private ButtonUI mRecommendButton;

		[SerializeField]
		private PositionUI mPositionUI;

		/// <summary>
		/// 変更ボタンのテキストを変更する.
		/// </summary>
		public void SetTextChangeButton(string text)
		{
			this.mChangeButtonLabel.SetText(text);
		}

		/// <summary>
		/// The reliability flag reaches only the member plate; the other three sub UIs get the
		/// member data alone.
		/// </summary>
		public void UpdateUI(MemberDataWithMst memberData, bool isDispReliability)
		{
			this.mNurtureMemberUI.SetData(memberData);
			this.mTotalStatusUI.SetData(memberData);
			this.mMemberPlateUI.SetDisp(memberData, isDispReliability);
			this.mPositionUI.UpdateUI(memberData);
		}

		/// <summary>
		/// 変更ボタンのActiveを変更する.
		/// </summary>
		public void ChangeActiveChangeButton(bool isActive)
		{
			this.mChangeButton.Active = isActive;
		}

		/// <summary>
		/// おまかせボタンのActiveを変更する.
		/// </summary>
		public void ChangeActiveRecommendButton(bool isActive)
		{
			this.mRecommendButton.Active = isActive;
		}
	}
}
