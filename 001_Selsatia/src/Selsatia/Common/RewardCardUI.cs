/*
 * Draws a reward card as a frame sprite and an icon sprite. Each SetDisp overload turns a reward
 * type and id, or a master record, into atlas and sprite names and sets them inside
 * AtlasManager.LoadToAtlasName callbacks. Frame and icon are requested separately, so each is
 * filled in on its own. The mission and story event overloads load only the frame atlas and set
 * the icon name on whatever atlas mIconUI already has.
 */
using SydeRel;
using Selsatia.Manager;
using Selsatia.Utility;
using UnityEngine;

namespace Selsatia.Common {
    // 報酬カードUI
	public sealed class RewardCardUI : CachableMonoBehaviour {
	
	
		// 定数宣言
	
		// 列挙型
		
		// 構造体
		
		// クラス
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
		// staticオブジェクト 
		
		// 各コンポーネント
		
		// その他オブジェクト
		[SerializeField]
        private SpriteUI mFrameUI = null;
        [SerializeField]
        private SpriteUI mIconUI = null;
        
		// 変数
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
	
	
		// プロパティ
    
	
	
		public void SetDisp(RewardType type, uint id) {
            // Sprite names are computed before the loads and captured by the callbacks.
            string frame = type.ToFrameSpriteName(id);
            string icon = type.ToIconSpriteName(id);

            AtlasManager.LoadToAtlasName(type.ToFrameAtlasName(id), delegate(UIAtlas atlas) {
                mFrameUI.Atlas = atlas;
                mFrameUI.SetSpriteName(frame);
            });
            AtlasManager.LoadToAtlasName(type.ToIconAtlasName(id), delegate(UIAtlas atlas) {
                mIconUI.Atlas = atlas;
                mIconUI.SetSpriteName(icon);
            });
        }
        
        public void SetDisp(PRESENT_TYPE type, uint id) {
            AtlasManager.LoadToAtlasName(type.ToFrameAtlasName(id), delegate(UIAtlas atlas) {
                mFrameUI.Atlas = atlas;
                mFrameUI.SetSpriteName(type.ToFrameSpriteName(id));
            });
            AtlasManager.LoadToAtlasName(type.ToIconAtlasName(id), delegate(UIAtlas atlas) {
                mIconUI.Atlas = atlas;
                mIconUI.SetSpriteName(type.ToIconSpriteName(id));
            });
        }
    
        // プレゼントボックス情報（マスタ付き）
        // ※どこから呼ばれてるか検索するの難しいかなと思って独立させた
        public void SetDisp(PresentBoxDataWithMst data) {
            // The icon atlas is loaded through the data object's own LoadIconAtlas, not by name
            // through AtlasManager.
            AtlasManager.LoadToAtlasName(data.FrameAtlasName, delegate(UIAtlas atlas) {
                mFrameUI.Atlas = atlas;
                mFrameUI.SetSpriteName(data.FrameSpriteName);
            });
            
            data.LoadIconAtlas(delegate(UIAtlas atlas) {
                mIconUI.Atlas = atlas;
                mIconUI.SetSpriteName(data.IconSpriteName);
            });
        }
        
        public void SetDisp(LordaNia.ClLoginBonusLineupMst mst) {
            PRESENT_TYPE presentType = mst.PresentType;
			// PresentDetailId is cast to uint and the card is drawn through the PRESENT_TYPE
			// overload.
			uint id = (uint)mst.PresentDetailId;
			this.SetDisp(presentType, id);
        }
        
        public void SetDisp(LordaNia.ClMissionRewardMst mst) {
            // Only the sprite name is set here, so the icon depends on an atlas already assigned
            // to mIconUI in the inspector or by an earlier call.
            mIconUI.SetSpriteName(mst.IconSpriteName);
            AtlasManager.LoadToAtlasName(
                mst.FrameAtlasName,
                delegate(UIAtlas atlas) {
                    mFrameUI.Atlas = atlas;
                    mFrameUI.SetSpriteName(mst.FrameSpriteName);
                }
            );
        }
        
        public void SetDisp(LordaNia.ClStoryEventRewardMst mst) {
			uint id = mst.DetailId;
            // The event reward type is converted to a RewardType, so the same type-and-id name
            // mapping as the first overload applies.
            RewardType rewardType = mst.GameEventRewardType.ToRewardType();

            string iconSpriteName = rewardType.ToIconSpriteName(id);
            string frameAtlasName = rewardType.ToFrameAtlasName(id);
            string frameSpriteName = rewardType.ToFrameSpriteName(id);
            mIconUI.SetSpriteName(mst.GameEventRewardType.ToRewardType().ToIconSpriteName(mst.DetailId));
            AtlasManager.LoadToAtlasName(frameAtlasName, delegate(UIAtlas atlas) {
                mFrameUI.Atlas = atlas;
                mFrameUI.SetSpriteName(frameSpriteName);
            });
        }
		
		public void SetGrayout(bool isGrayout) {
			mFrameUI.SetGrayout(isGrayout);
			mIconUI.SetGrayout(isGrayout);
		}
	}
}
