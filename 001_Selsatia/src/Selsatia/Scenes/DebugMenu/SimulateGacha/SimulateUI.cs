/*
 * Debug panel that runs a gacha simulation for one gacha order and shows the result. SetDisp
 * stores the order record, sets the title, clears old results and resets the scroll. The start
 * button then reads a pull count from the input field, rejects zero or negative counts, and sends
 * the request with the stored order id. When the callback runs, the rarity rates and per-card
 * counts from MngSimulateGachaData are joined into text and shown in the scrollable label.
 */
using System.Linq;
using Selsatia.Common;
using LitJson;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.SimulateGacha
{
	public sealed class SimulateUI : CachableMonoBehaviour, IActivable
	{
		[SerializeField]
		private float mScrollDelta = default;

		[SerializeField]
		private UIScrollView mUIScrollView = default;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI = default;

		[SerializeField]
		private ButtonUI mBackButtonUI = default;

		[SerializeField]
		private LabelUI mTitleLabelUI = default;

		[SerializeField]
		private UIInput mInpuUI;

		[SerializeField]
		private ButtonUI mStartButtonUI;

		[SerializeField]
		private LabelUI mResultLabelUI;

		private ClGachaOrderMst mMst;

		public event System.Action mReleasedBackButtonUI;

		/// <summary>初期化処理</summary>
		private void Awake()
		{
			mBackButtonUI.mReleased += () =>
			{
				mReleasedBackButtonUI.Call();
			};
			mStartButtonUI.mReleased += () =>
			{
				int count = mInpuUI.value.ToIntOrDefault();

				if(count <= 0){
					mResultLabelUI.SetText("不正な回数が設定されています");
					return;
				}

				MngSimulateGachaData.SendSimulateGacha(mMst.GachaOrderId,count, ()=>{
					
					// Rate lines read like "★5:3%". Count lines give card id, rarity, name and
					// count, for example "1001 ★5 name 2体".
					string resultRatio = MngSimulateGachaData.GachaRareRateList
						.Select(c => $"★{c.rare}:{c.rate}%").ConcatWith("\n");
					string resultCount =MngSimulateGachaData.GachaCharaNumList
						.Select(c => $"{c.card_id} ★{c.rare} {c.name} {c.num}体").ConcatWith("\n");

					var sb = new System.Text.StringBuilder();
					sb.AppendLine(resultRatio);
					sb.AppendLine();
					sb.AppendLine(resultCount);
					string resultStr=sb.ToString();
					mResultLabelUI.SetText(resultStr);
					// Scrolls back to the top so the new text is seen from its first line.
					mUIScrollView.ResetPosition();
				});

			};
			//ボタン
			mScrollButtonUI.SetReleasedEvent(mUIScrollView, mScrollDelta);
		}

		public void SetDisp(ClGachaOrderMst mst)
		{
			mMst=mst;
			string title=string.Format("{0} {1}",mst.GachaOrderId,mst.Name);
			mTitleLabelUI.SetText(title);
			mResultLabelUI.SetEmpty();
			mUIScrollView.ResetPosition();
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}
	}
}
