/*
 * Groups the my-page visual effects and their shared setup. Init initializes each effect, creates
 * a fresh RemoveEffectList, and applies the default my-page scale to the landing, placement and
 * exclamation effects. It initializes the TV effect last, and only that effect receives onLoaded.
 * Destroy disposes a subset of the effects. The effects are exposed through read-only properties
 * over the inspector-assigned fields.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// エフェクトをまとめる汎用クラス
    /// </summary>
    [Serializable]
    public sealed class Effect
    {
        /// <summary>
        /// Shine effect assigned in the inspector; it is initialized and disposed with the others.
        /// </summary>
        [SerializeField]
        private ShineEffect mShineEffect;
        /// <summary>ふわっと浮くエフェクトクラス</summary>
        public ShineEffect ShineEffect { get { return mShineEffect; } }

        /// <summary>
        /// Label effect, which has a pool that is filled when Init runs.
        /// </summary>
        [SerializeField]
        private LabelEffect mLabelEffect;
        /// <summary>ラベルの増加演出エフェクトクラス</summary>
        public LabelEffect LabelEffect { get { return mLabelEffect; } }

        /// <summary>
        /// Tap effect, initialized and disposed here.
        /// </summary>
        [SerializeField]
        private TapEffect mTapEffect;
        /// <summary>タップを伸ばした際に出るエフェクト</summary>
        public TapEffect TapEffect { get { return mTapEffect; } }

        /// <summary>
        /// Landing effect; Init rescales it after setting it up.
        /// </summary>
        [SerializeField]
        private LandingEffect mLandingEffect;
        /// <summary>着地エフェクト</summary>
        public LandingEffect LandingEffect { get { return mLandingEffect; } }

        /// <summary>
        /// Placement effect; Init rescales it after setting it up.
        /// </summary>
        [SerializeField]
        private PlaceEffect mPlaceEffect;
        /// <summary>設置エフェクト</summary>
        public PlaceEffect PlaceEffect { get { return mPlaceEffect; } }

        /// <summary>
        /// Exclamation-mark pool; its clones are created during Init.
        /// </summary>
        [SerializeField]
        private ExclamationMark mExclamationMark;
        /// <summary>ビックリマークエフェクト</summary>
        public ExclamationMark ExclamationMark { get { return mExclamationMark; } }

        /// <summary>
        /// Sprite effect, initialized here.
        /// </summary>
        [SerializeField]
        private SpriteEffect mSpriteEffect;
        /// <summary>スプライト（画像）の増加演出エフェクトクラス</summary>
        public SpriteEffect SpriteEffect { get { return mSpriteEffect; } }

        /// <summary>
        /// Rank-up effect, initialized and disposed here.
        /// </summary>
        [SerializeField]
        private ParamRankUpEffect mParamRankUpEffect;
        /// <summary>ランクアップ演出エフェクトクラス</summary>
        public ParamRankUpEffect ParamRankUpEffect { get { return mParamRankUpEffect; } }

        /// <summary>
        /// TV effect, the one whose Init receives onLoaded.
        /// </summary>
        [SerializeField]
        private TVEffect mTVEffect;
        /// <summary>TV演出エフェクトクラス</summary>
        public TVEffect TVEffect { get { return mTVEffect; } }

        /// <summary>
        /// Versus effect, initialized here.
        /// </summary>
        [SerializeField]
        private VsEffect mVsEffect;
        /// <summary>VS演出エフェクトクラス</summary>
        public VsEffect VsEffect { get { return mVsEffect; } }

        /// <summary>
        /// Draft-end announcement; disposing it makes its PlayStart do nothing afterward.
        /// </summary>
        [SerializeField]
        private DraftEndLwfEffect mDraftEndLwfEffect;
        /// <summary>ドラフト終了時演出エフェクトクラス</summary>
        public DraftEndLwfEffect DraftEndLwfEffect { get { return mDraftEndLwfEffect; } }
        /// <summary>残エフェクトと削除ハンドラのペアを持ったクラス</summary>
        public RemoveEffectList RemoveEffectList { get; private set; }

        [SerializeField]
        private MoveCameraEffect mMoveCameraEffect;
        /// <summary>
        /// Camera-move effect, initialized and disposed with the others.
        /// </summary>
        public MoveCameraEffect MoveCameraEffect { get { return mMoveCameraEffect; } }

        /// <summary>初期化</summary>
        public void Init(Action onLoaded = null)
        {
            // Every effect property reads its inspector field, so Init requires all fields to be
            // assigned.
            ShineEffect.Init();
            LabelEffect.Init();
            TapEffect.Init();
            LandingEffect.Init();
            PlaceEffect.Init();
            ExclamationMark.Init();
            SpriteEffect.Init();
            ParamRankUpEffect.Init();
            VsEffect.Init();
            DraftEndLwfEffect.Init();
            MoveCameraEffect.Init();
            // This list is null until Init runs.
            RemoveEffectList = new RemoveEffectList();

            //現状はデフォルトスケールに再設定
            LandingEffect.SetScale(Selsatia.Common.Settings.MyPageSettings.DefaultScale);
            // Scale is set after Init. This matters most for ExclamationMark, whose clones are
            // created at scale 1.0 and then resized here.
            PlaceEffect.SetScale(Selsatia.Common.Settings.MyPageSettings.DefaultScale);
            ExclamationMark.SetScale(Selsatia.Common.Settings.MyPageSettings.DefaultScale);

            //TV演出再生 ※他の演出ではロード完了のハンドラが無いため、初期化演出はTVエフェクトに合わせる
            TVEffect.Init(onLoaded);
        }

        /// <summary>破棄</summary>
        public void Destroy()
        {
            // Order of teardown; after this, the disposed effects should not be played.
            ShineEffect.Dispose();
            TapEffect.Dispose();
            LandingEffect.Dispose();
            PlaceEffect.Dispose();
            ExclamationMark.Dispose();
            ParamRankUpEffect.Dispose();
            TVEffect.Dispose();
            DraftEndLwfEffect.Dispose();
            MoveCameraEffect.Dispose();
        }
    }
}
