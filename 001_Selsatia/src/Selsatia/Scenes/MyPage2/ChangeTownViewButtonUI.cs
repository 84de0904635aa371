/*
 * Controls the button that switches which town population view is shown. In Awake five slide-out
 * buttons are registered in order for NONE, BATTER, PITCHER, RANGE_EFFECT_DP and
 * RANGE_EFFECT_SUGOROKU. Pressing the main button opens or closes the slide panel through
 * ChangeTownViewSlideUI.Move. Choosing a slide button comes back through mSlideUIList.mReleased to
 * ChangeView, which stores the type, updates the icon and explanation sprites, and then raises
 * mReleased to outside listeners. Presses are refused while the panel is sliding, and callers can
 * add their own checks through CanReleased.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 街の人口表示を画面切り替えするUIを操作するクラス
    /// </summary>
    public sealed class ChangeTownViewButtonUI : CachableMonoBehaviour
    {
        #region インスペクター
        /// <summary>
        /// スライドするオブジェクト1
        /// </summary>
        [SerializeField][Label("スライドするオブジェクト1")]
        private GameObject mSlideGameObject1;
        /// <summary>
        /// スライドするオブジェクト2
        /// </summary>
        [SerializeField][Label("スライドするオブジェクト2")]
        private GameObject mSlideGameObject2;
        /// <summary>
        /// スライドするオブジェクト3
        /// </summary>
        [SerializeField][Label("スライドするオブジェクト3")]
        private GameObject mSlideGameObject3;
        /// <summary>
        /// スライドするオブジェクト4
        /// </summary>
        [SerializeField][Label("スライドするオブジェクト4")]
        private GameObject mSlideGameObject4;
        /// <summary>
        /// スライドするオブジェクト5
        /// </summary>
        [SerializeField][Label("スライドするオブジェクト5")]
        private GameObject mSlideGameObject5;
        /// <summary>
        /// 街表示切替ボタン
        /// </summary>
        [SerializeField][Label("街表示切替ボタン")]
        private ButtonUI mChangeButtonUI;
        /// <summary>
        /// 街表示切替アイコン
        /// </summary>
        [SerializeField][Label("街表示切替アイコン")]
        private SpriteUI mChangeTownViewSpriteUI;
        /// <summary>
        /// すごろくマス説明アイコン(野手/投手)
        /// </summary>
        [SerializeField][Label("すごろくマス説明アイコン(野手/投手)")]
        private SpriteUI mPlaneInfoSpriteUI;
        /// <summary>
        /// すごろくマス(守備)
        /// </summary>
        [SerializeField][Label("すごろくマス(守備)")]
        private SpriteUI mPlaneInfoDiffenceSpriteUI;
        /// <summary>
        /// スライドするオブジェクトの下地
        /// </summary>
        [SerializeField][Label("スライドするオブジェクトの下地")]
        private SpriteUI mSlideBaseSpriteUI;
        /// <summary>
        /// スライドするオブジェクトを管理するクラス
        /// </summary>
        [SerializeField]
        private ChangeTownViewSlideUI mSlideUIList;
        #endregion

        #region イベント
        /// <summary>
        /// ボタンを回したら呼ばれる
        /// </summary>
        private event Action<TOWN_STATUS_VIEW_TYPE> mReleasedButton = a => { };
        
        /// <summary>
        /// ボタンを回したら呼ばれる
        /// </summary>
        public event Action<TOWN_STATUS_VIEW_TYPE> mReleased
        {
            add
            {
                // Outside handlers are stored on the private event, so they run only after
                // ChangeView has updated the icons and TownStatusViewType.
                mReleasedButton += value;
            }
            remove { mReleasedButton -= value; }
        }

        /// <summary>
        /// 人口表示ボタンを回せるかどうか
        /// </summary>
        public event Func<bool> CanReleased
        {
            add
            {
                // Handlers are added straight to the main button's release check, next to the
                // not-sliding check that Awake adds.
                mChangeButtonUI.mCanRelease += value;
            }
            remove
            {
                mChangeButtonUI.mCanRelease -= value;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 現在のTOWN_STATUS_VIEW_TYPE
        /// </summary>
        public TOWN_STATUS_VIEW_TYPE TownStatusViewType { get; private set; }
        #endregion

        #region 関数
        /// <summary>
        /// 初期化時に呼ぶ
        /// </summary>
        private void Awake()
        {
            // Init must come before Add, because it wires the back button and hides the panel that
            // the slide buttons belong to.
            mSlideUIList.Init();
            // Registration order sets list order; each button's slide target also depends on its
            // own enum value, not on its position in this list.
            mSlideUIList.Add(mSlideGameObject1, TOWN_STATUS_VIEW_TYPE.NONE);
            mSlideUIList.Add(mSlideGameObject2, TOWN_STATUS_VIEW_TYPE.BATTER);
            mSlideUIList.Add(mSlideGameObject3, TOWN_STATUS_VIEW_TYPE.PITCHER);
            mSlideUIList.Add(mSlideGameObject4, TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP);
            mSlideUIList.Add(mSlideGameObject5, TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU);
            
            // Choosing any slide button leads here; the panel is not closed by this path and stays
            // open until Move is called again.
            mSlideUIList.mReleased += (townStatusViewType) =>
            {
                ChangeView(townStatusViewType);
            };
            
            mChangeButtonUI.mReleased += () =>
            {
                OnRelease();
            };
            
            // A press during the slide animation is refused, so Move cannot start a second tween
            // before the first one has swapped its positions.
            mChangeButtonUI.mCanRelease += () =>
            {
                return !mSlideUIList.IsMove;
            };

            // Awake calls this while the panel is still closed, so mSlideUIList.Initialize does
            // nothing here, and only the sprites and type are reset.
            InitViewStatus();
        }
        
        /// <summary>
        /// ボタンが押された時に呼ばれる
        /// </summary>
        private void OnRelease()
        {
            // Move toggles the panel: it opens it when closed and closes it when open.
            mSlideUIList.Move();
            return;
        }

        /// <summary>
        /// 列挙で画面を切り替える
        /// </summary>
        /// <param name="type">切り替えたい画面</param>
        private void ChangeView(TOWN_STATUS_VIEW_TYPE type)
        {
            //現在のモードを更新
            TownStatusViewType = type;

            //アイコンスプライトセット
            mChangeTownViewSpriteUI.SetSpriteName(type.ToSpriteName());
            
            // Both explanation sprites are hidden first, so each case only has to turn on what it
            // needs, and NONE or any other type leaves both hidden.
            mPlaneInfoSpriteUI.Active               = false;
            mPlaneInfoDiffenceSpriteUI.Active       = false;


            //それぞれの説明リストを表示する
            switch (TownStatusViewType)
            {
                //野手
                case TOWN_STATUS_VIEW_TYPE.BATTER:

                    // MakePixelPerfect resizes the sprite to its new image, since the fielder and
                    // pitcher charts can differ in size.
                    mPlaneInfoSpriteUI.SetSpriteName(AtlasConst.FrontUI.sugoroku_correspondence_fielder);
                    mPlaneInfoSpriteUI.MakePixelPerfect();
                    mPlaneInfoSpriteUI.Active = true;
                    mPlaneInfoDiffenceSpriteUI.Active = true;
                    break;

                //投手
                case TOWN_STATUS_VIEW_TYPE.PITCHER:
                    mPlaneInfoSpriteUI.SetSpriteName(AtlasConst.FrontUI.sugoroku_correspondence_pitcher);
                    mPlaneInfoSpriteUI.MakePixelPerfect();
                    mPlaneInfoSpriteUI.Active = true;
                    mPlaneInfoDiffenceSpriteUI.Active = true;
                    break;

                //ブースト時ボーナスポイント
                case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
                    // Both range-effect views show the same boost list sprite and leave the
                    // defense square hidden.
                    mPlaneInfoSpriteUI.SetSpriteName(ChangeTownViewSettings.BoostListSpriteName);
                    mPlaneInfoSpriteUI.MakePixelPerfect();
                    mPlaneInfoSpriteUI.Active = true;
                    break;

                //割合
                case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
                    mPlaneInfoSpriteUI.SetSpriteName(ChangeTownViewSettings.BoostListSpriteName);
                    mPlaneInfoSpriteUI.MakePixelPerfect();
                    mPlaneInfoSpriteUI.Active = true;
                    break;

                default:
                    break;
            }
            // Listeners are told last, so by then TownStatusViewType and the sprites already match
            // the new type; the empty default handler means this call needs no null check.
            mReleasedButton(TownStatusViewType);
        }

        /// <summary>
        /// 街の人口切り替えのUIの初期化
        /// </summary>
        public void InitViewStatus()
        {
            //初期画面のセット（スタメン）
            TownStatusViewType = TOWN_STATUS_VIEW_TYPE.NONE;

            //（初期画面のスプライトをセットする）
            mChangeTownViewSpriteUI.SetSpriteName(TownStatusViewType.ToSpriteName());

            // If the panel is open this starts the animated close, so the panel may still be
            // sliding just after InitViewStatus returns.
            mSlideUIList.Initialize();
            
            mPlaneInfoSpriteUI.Active           = false;
            mPlaneInfoDiffenceSpriteUI.Active   = false;

            //下地を非表示にする
            mSlideBaseSpriteUI.Active = false;
        }

        /// <summary>
        /// ActiveでオフにしたいUI全体の親
        /// </summary>
        public UIBase Root
        {
            get
            {
                // The main button is returned as the root, so turning it off hides the UI under
                // it.
                return mChangeButtonUI;
            }
        }

        /// <summary>
        /// グローバル座標を取得する
        /// </summary>
        /// <returns>グローバル座標</returns>
        public Vector2 GlobalPosition
        {
            get
            {
                return mChangeButtonUI.GlobalPosition;
            }
        }

        /// <summary>
        /// グローバル座標を設定する
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        public void SetGlobalPosition(float x, float y)
        {
            mChangeButtonUI.SetGlobalPosition(x, y);
        }
        #endregion
    }
}
