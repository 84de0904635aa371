/*
 * Summarizes a team's members: free slots, pitcher and fielder totals, and a count for each
 * pitcher type and each defensive position. Awake maps every type and position to a label found
 * under its parent. SetDisp then fills all the labels from a member list, so it must run after
 * Awake, or only the three totals appear.
 */
using System.Collections.Generic;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
    // チーム状態UI
    [System.Serializable]
	public sealed class TeamStateUI : CachableMonoBehaviour {
	
	
		// 定数宣言
	
		// 列挙型
		
		// 構造体
		
		// クラス
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
		// staticオブジェクト 
		
		// 各コンポーネント
		[SerializeField]
		private LabelUI mRemainLabelUI = null;
		[SerializeField]
		private LabelUI mPitcherCountUI = null;
		[SerializeField]
		private GameObject mPitcherTypeCountParent = null;
		[SerializeField]
		private LabelUI mFielderCountUI = null;
		[SerializeField]
		private GameObject mFielderTypeCountParent = null;
		
		// その他オブジェクト
		private readonly Dictionary<PITCHER_TYPE, LabelUI> mPitcherTypeCountUIList = new Dictionary<PITCHER_TYPE, LabelUI>();
		private readonly Dictionary<DEF_POSITION, LabelUI> mFielderTypeCountUIList = new Dictionary<DEF_POSITION, LabelUI>();
		
		// 変数
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
	
	
		// プロパティ
	
	
	
		// MonoBehaviour Methods
		private void Awake() {
			foreach (PITCHER_TYPE pitcher in CEnumPitcherType.ListWithoutNone) {
				// Each label sits at the enum value's ToName followed by Base/Number under its
				// parent; a missing child is skipped, and that key then shows no count.
				string findPath = pitcher.ToName() + "Base/Number";
				GameObject targetObj = mPitcherTypeCountParent.FindGameObjectWithLog(findPath);
				if (targetObj == null) {
					continue;
				}
				
				LabelUI label = new LabelUI(targetObj);
				mPitcherTypeCountUIList.Add(pitcher, label);
			}
			
			foreach (DEF_POSITION pitcher in CEnumDefPosition.ListWithoutNone) {
				string findPath = pitcher.ToName() + "Base/Number";
				GameObject targetObj = mFielderTypeCountParent.FindGameObjectWithLog(findPath);
				if (targetObj == null) {
					continue;
				}
				
				LabelUI label = new LabelUI(targetObj);
				mFielderTypeCountUIList.Add(pitcher, label);
			}
		}
		
		public void SetDisp(IList<MemberDataWithMst> list) {
			mRemainLabelUI.SetTextFormatWith(list.GetFreeCount());
			mPitcherCountUI.SetTextFormatWith(list.CountAtPitcher());
			mFielderCountUI.SetTextFormatWith(list.CountAtFielder());
			
			
			// Pitcher labels get CountAtPitcherProper for their type, and fielder labels get
			// CountAtTopPosition for their position.
			mPitcherTypeCountUIList.ForEach(delegate(KeyValuePair<PITCHER_TYPE, LabelUI> set) {
				set.Value.SetTextFormatWith(list.CountAtPitcherProper(set.Key));
			});
			
			mFielderTypeCountUIList.ForEach(delegate(KeyValuePair<DEF_POSITION, LabelUI> set) {
				set.Value.SetTextFormatWith(list.CountAtTopPosition(set.Key));
			});
		}
	}
}
