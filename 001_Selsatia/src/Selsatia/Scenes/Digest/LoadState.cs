/*
 * Loading step of the digest scene. It switches off the perspective cameras and clears old
 * effects. It then builds the effects, players, umpires, stadium, ball and cameras under one
 * parent object, attaches their motions and preloads LWF data. OnBegin wraps CreateModels in a
 * SingleTask. CreateModels queues model creation in a MultiTask whose completion runs AddMotions,
 * and AddMotions' own MultiTask completion is the callback that came from OnBegin. Motion data is
 * looked up by passing each manager's runtime Type to DigestData.FindAllMotionSetData. OnBeginEnd
 * then moves the scene to PICKUP_GAME.
 */
using System;
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// ロード ステート
    /// </summary>
    [Serializable]
    public sealed class LoadState : Systems.BaseState<DigestScene>
    {
        /// <summary>
        /// LWFパス
        /// </summary>
        private const string PATH_LWF = "LWF/{0}.lwfdata/{0}.bytes";
        /// <summary>
        /// モデル用 親オブジェクト
        /// </summary>
        [SerializeField]
        private GameObject mModelParent;
        /// <summary>
        /// エフェクト用 カメラ
        /// </summary>
        [SerializeField]
        private Camera mEffectCamera;

        /// <summary>
        /// 開始
        /// </summary>
        /// <param name="onCompleted"> 完了通知 </param>
        protected override void OnBegin(Action onCompleted)
        {
            // The perspective cameras stay off while models load; PlayState switches them back on
            // when playback begins.
            That.ChangeActivePerspectiveCamera(false);

            // モデルデータ作成
            var task = new SingleTask();
            // The task's end callback is passed through CreateModels and AddMotions until it
            // reaches the final multiTask.Play, so this single task covers both model creation and
            // motion loading.
            task.Add(OnEnded => CreateModels(That, OnEnded));
            task.Play(() => onCompleted.Call());
        }

        /// <summary>
        /// 開始 終了
        /// </summary>
        protected override void OnBeginEnd()
        {
            // Runs when the begin phase ends and moves the digest to the pick-up-game state.
            That.SetState(DigestState.PICKUP_GAME);
        }

        /// <summary>
        /// モデルデータ作成
        /// </summary>
        /// <param name="that"> DigestScene </param>
        /// <param name="onCompleted"> 作成完了通知 </param>
        private void CreateModels(DigestScene that, Action onCompleted = null)
        {
            // Effects left from an earlier run are destroyed, and the effect camera is set, before
            // any new effect creation is queued.
            that.EffectManager.DestroyAll();
            that.EffectManager.SetCamera(mEffectCamera);

            var multiTask = new MultiTask();
            // One effect creation is queued per motion set entry registered under the effect
            // manager's type, so a scene without effect entries creates no effects.
            that.DigestData.FindAllMotionSetData(that.EffectManager.GetType()).ForEach(c =>
                multiTask.Add(OnEnded => that.EffectManager.Create(mModelParent, c.MotionNameSetList, OnEnded)));

            // Offence gets a batter and a runner on first base; each creation callback ignores the
            // created model and only signals the task's end.
            multiTask.Add(OnEnded => that.OfsCharaManager.Create<Batter>(ATK_POSITION.BATTER, mModelParent, (Batter m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.OfsCharaManager.Create<Runner>(ATK_POSITION.BASE_1, mModelParent, (Runner m) => OnEnded.Call()));

            // Every fielder except the catcher is created with the Pitcher model type, the pitcher
            // included.
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_1_PITCHER, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Catcher>(DEF_POSITION.NO_2_CATCHER, mModelParent, (Catcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_3_FIRST, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_4_SECOND, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_5_THIRD, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_6_SHORT, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_7_LEFT, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_8_CENTER, mModelParent, (Pitcher m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.DefCharaManager.Create<Pitcher>(DEF_POSITION.NO_9_RIGHT, mModelParent, (Pitcher m) => OnEnded.Call()));

            // The two umpire positions use the Create overload that takes a leading number; the
            // attack common positions use the one without it.
            multiTask.Add(OnEnded => that.OthCharaManager.Create<Umpire>(2, OTHER_POSITION.UMPIRE, mModelParent, (Umpire m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.OthCharaManager.Create<Umpire>(3, OTHER_POSITION.UMPIRE_MASK, mModelParent, (Umpire m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.OthCharaManager.Create<AtkCommon>(OTHER_POSITION.ATK_COMMON1, mModelParent, (AtkCommon m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.OthCharaManager.Create<AtkCommon>(OTHER_POSITION.ATK_COMMON2, mModelParent, (AtkCommon m) => OnEnded.Call()));
            multiTask.Add(OnEnded => that.OthCharaManager.Create<AtkCommon>(OTHER_POSITION.ATK_COMMON3, mModelParent, (AtkCommon m) => OnEnded.Call()));


            multiTask.Add(OnEnded => that.StadiumManager.Create(1, mModelParent, OnEnded));
            multiTask.Add(OnEnded => that.BallManager.Create(mModelParent, (BallBase m) => OnEnded.Call()));
            // Cameras are built from the scene's perspective camera root and list, the same
            // cameras OnBegin switched off.
            multiTask.Add(OnEnded => that.CameraManager.Create(That.PerspectiveCameraRoot, That.PerspectiveCameraList, mModelParent, (CameraBase m) => OnEnded.Call()));

            // AddMotions runs as the completion callback, so motions are attached only after the
            // models that receive them have been created; onCompleted is handed on to finish
            // there.
            multiTask.Play(() => AddMotions(that, onCompleted));
        }

        /// <summary>
        /// モーション制御 追加
        /// </summary>
        /// <param name="that"> DigestScene </param>
        /// <param name="onCompleted"> 追加完了通知 </param>
        private void AddMotions(DigestScene that, Action onCompleted)
        {
            // All motion additions, LWF preloads and camera motions share this one MultiTask, and
            // its completion is the SingleTask end callback from OnBegin.
            var multiTask = new MultiTask();

            // モーション格納用 データ作成
            that.DigestData.FindAllMotionSetData(that.OfsCharaManager.GetType()).ForEach(c =>
                multiTask.Add(OnEnded => that.OfsCharaManager.AddMotion(UnitUtility.GetPosition<ATK_POSITION>(c.UnitType), c.MotionNameSetList, OnEnded)));

            that.DigestData.FindAllMotionSetData(that.DefCharaManager.GetType()).ForEach(c => 
                multiTask.Add(OnEnded => that.DefCharaManager.AddMotion(UnitUtility.GetPosition<DEF_POSITION>(c.UnitType), c.MotionNameSetList, OnEnded)));

            that.DigestData.FindAllMotionSetData(that.OthCharaManager.GetType()).ForEach(c => 
                multiTask.Add(OnEnded => that.OthCharaManager.AddMotion(UnitUtility.GetPosition<OTHER_POSITION>(c.UnitType), c.MotionNameSetList, OnEnded)));

            that.DigestData.FindAllMotionSetData(that.BallManager.GetType()).ForEach(c =>
                multiTask.Add(OnEnded => that.BallManager.AddMotion(c.MotionNameSetList, OnEnded)));

            // LWF 事前読み込み
            that.DigestData.FindAllMotionSetData(that.LwfCreator.GetType()).ForEach(c =>
                {
                    // For LWF entries each motion name is a file to preload; the name fills both
                    // placeholders of PATH_LWF, so "abc" becomes "LWF/abc.lwfdata/abc.bytes".
                    var list = c.ToMotioanNameList();
                    for (var i = 0; i < list.Count; ++i)
                    {
                        // The counter is copied because the lambda may run after the loop has
                        // moved on; a C# for-loop variable is shared across iterations, so
                        // capturing i directly would make every lambda read list[list.Count].
                        var index = i;
                        multiTask.Add(OnEnded => ResourcesManager.PreLoad(string.Format(PATH_LWF, list[index]), OnEnded));
                    }
                });

            // The index passed by this ForEach overload is not used here.
            that.DigestData.FindAllMotionSetData(that.CameraManager.GetType()).ForEach((c, index) => 
                multiTask.Add(OnEnded => that.CameraManager.AddMotion(c.ToMotioanNameList(), OnEnded)));
            
            multiTask.Play(onCompleted);
        }
    }
}
