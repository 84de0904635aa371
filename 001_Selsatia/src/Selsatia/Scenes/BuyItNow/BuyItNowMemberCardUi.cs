/*
 * Displays one member card for a buy-it-now offer: the member image, a rarity frame and an icon
 * for offers already accumulated. Start begins an iTween value tween that drives the frame's alpha
 * with DraftSettings values. SetUi hides the whole card for null data.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.BuyItNow
{
    public class BuyItNowMemberCardUi : MonoBehaviour
    {
        [SerializeField]
        private NewMemberImageUI mMemberImage;
        [SerializeField]
        private SpriteUI mAccumulatedIcon;
        [SerializeField]
        private SpriteUI mRarityFrame;

        //--- 初期化 ---
        void Start()
        {
            mRarityFrame.GameObject.iTweenValueTo(DraftSettings.RarityFrameFrom, DraftSettings.RarityFrameTo, DraftSettings.RarityFrameMoveTime, DraftSettings.RarityFrameDelayTime, DraftSettings.RarityFrameEaseType, DraftSettings.RarityFrameLoopType, ((value) =>
            {
                mRarityFrame.Alpha = value;
            }));

            //入手数の初期化（なし）
            mAccumulatedIcon.Active = false;
        }

        //---  ぼしゅう結果の表示 ---
        public void SetUi(BuyItNowData data)
        {
            //  ポップアップ用に初期化
            gameObject.SetActive(null != data);
            // Both overlays are reset before the null check, so a reused card never shows a
            // previous offer's icon or frame.
            mAccumulatedIcon.Active = false;
            mRarityFrame.Active = false;

            if (data == null) { return; }

            //入手数の初期化
            mAccumulatedIcon.Active = data.IsAccumelated;

            //↓↓↓バンドル化されているカードは、指定されたキャラIdのカードを自動取得する↓↓↓
            mMemberImage.SetCardId(data.CardId);

            //レア度フレーム
            mRarityFrame.Active = true;
            // The frame sprite name comes from the rarity value cast to int.
            mRarityFrame.SetSpriteName(AtlasConst.AdditiveUI.get_rarity_frame((int)data.Rarity));
        }
    }
}
