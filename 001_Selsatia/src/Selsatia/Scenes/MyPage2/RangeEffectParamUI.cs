using UnityEngine;
using DG.Tweening;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 建物の上に出す範囲効果のパラメータ表示 (ドラフトポイントとステータスの増減)
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class RangeEffectParamUI : CachableMonoBehaviour
	{
		[SerializeField, Label("ドラフトポイント")]
		private LabelUI mDraftPointLabel;

		[SerializeField, Label("ステータス")]
		private LabelUI mStatusLabel;

		private UIBase mUIBase;

		private Tween mTween;

		private UIBase UIBase
		{
			get
			{
				if (mUIBase == null)
				{
					mUIBase = new UIBase(gameObject);
				}
				return mUIBase;
			}
		}

		public void SetGlobalPosition(Vector3 pos)
		{
			UIBase.SetGlobalPosition(pos);
		}

		public void SetLocalPosition(Vector3 pos)
		{
			UIBase.SetLocalPosition(pos);
		}

		public void SetDisp(RangeEffectParamUIData data)
		{
			mDraftPointLabel.SetText(GetTextFormat(data.DraftPointDiff).FormatWith(data.mCurrentDraftPoint, data.mNewDraftPoint, data.DraftPointDiff));
			mStatusLabel.SetText(GetTextFormat(data.StatusDiff).FormatWith(data.mCurrentStatus, data.mNewStatus, data.StatusDiff));
			mDraftPointLabel.SetActive(data.mCurrentDraftPoint != 0 || data.mNewDraftPoint != 0);
			mStatusLabel.SetActive(data.mParamColorType != ParamColorType.NONE);
		}

		/// <summary>フェードイン位置から既定の位置へ戻す</summary>
		public void RevertToDefault()
		{
			if (mTween != null)
			{
				mTween.Kill();
			}
			Vector3 from = RangeEffectSettings.FadeIn_StartPos_Up;
			Vector3 to = RangeEffectSettings.FadeIn_TargetPos;
			Vector3 basePos = UIBase.LocalPosition;
			UIBase.Alpha = 0f;
			mTween = DOTween.To(value =>
			{
				UIBase.SetLocalPosition(basePos + Vector3.Lerp(from, to, value));
				UIBase.Alpha = value;
			}, 0f, 1f, RangeEffectSettings.FadeIn_Time);
		}

		/// <summary>値の正負で書式を選ぶ (0 は専用の書式)</summary>
		private static string GetTextFormat(int value)
		{
			if (value == 0)
			{
				return SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Zero_Format.ToText();
			}
			return value > 0 ? SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Plus_Format.ToText() : SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Minus_Format.ToText();
		}
	}
}
