/*
 * Playback step of the digest. Each time it begins, it shows the scene UI and prepares characters,
 * uniforms, LWF animations and effects for the current SceneData. It then queues each manager's
 * motions and hands its finish callback to the last camera motion. That callback clears the
 * queues, LWF objects and effects, and advances to the next scene. From there it re-enters PLAY,
 * fades into the INNING state, or moves to RESULT, optionally playing the point effect first.
 * Order in OnBeginEnd matters: SetActive sets hand types before PlayMotion asks the defence
 * manager for them when queuing ball motions. OnUpdate drives LWF and effect updates while this
 * state runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Selsatia._3D;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// 再生 ステート
    /// </summary>
    [Serializable]
    public class PlayState : Systems.BaseState<DigestScene>
    {
        /// <summary>
        /// 得点演出 UI
        /// </summary>
        [SerializeField]
        private DigestPointEffectUI mDigestPointEffectUI;
        
        /// <summary>
        /// 開始
        /// </summary>
        /// <param name="onEnded"> 開始終了通知 </param>
        protected override void OnBegin(Action onEnded)
        {
            // Begin completes only after the point effect UI has loaded, so it is ready before any
            // PlayDigestPointEffect call.
            mDigestPointEffectUI.Load(() => onEnded.Call());
        }

       

        /// <summary>
        /// 開始 終了
        /// </summary>
        protected override void OnBeginEnd()
        {
            // Undoes the camera switch-off made during loading.
            That.ChangeActivePerspectiveCamera(true);
            // Score info follows the scene's ViewInning flag, while inning info is hidden in
            // result scenes.
            That.ScoreInfoUI.SetActive(That.SceneData.ViewInning);
            That.InningInfoUI.SetActive(!That.SceneData.IsResultScene);

            // ティッカーの情報更新
            That.TickerManager.UpdateUI(That.DigestData, That.InningData, That.SceneData);
            // The shared scene-change UI is faded out only for scenes flagged IsFade.
            if (That.SceneData.IsFade)
            {
                That.CommonSceneChangeUI.FadeOut();
            }
            
            // モーションセットの有無を反映
            SetActive(That);
            // ユニフォーム変更
            SetMaterials(That);
            // Lwf作成
            CreateLwf(That);
            // モーション制御 予約
            PlayMotion(That, () =>
            {
                //再生キュー初期化
                That.OfsCharaManager.ClearPlayQueued();
                That.DefCharaManager.ClearPlayQueued();
                That.OthCharaManager.ClearPlayQueued();
                That.BallManager.ClearPlayQueued();
                That.CameraManager.ClearPlayQueued();

                //生成LWF破棄
                That.LwfCreator.DestroyLwfAll();

                //エフェクトマネージャー初期化
                That.EffectManager.Init();

                // IsResultScene is read before NextSceneData replaces SceneData, because the else
                // branch runs with SceneData null and still needs the finished scene's flag.
                var oldIsResultScene = That.SceneData.IsResultScene;
                That.NextSceneData();
                // With another scene, the point effect plays only if that next scene is a result
                // scene, then PLAY starts again for it; with none left, it plays unless the
                // finished scene was a result scene, and then the next inning is loaded.
                if (That.SceneData != null)
                {
                    // UI表示
                    PlayDigestPointEffect(That.SceneData.IsResultScene, () =>
                        That.SetState(DigestState.PLAY));
                }
                else
                {
                    // UI表示
                    PlayDigestPointEffect(!oldIsResultScene, () =>
                    {
                        // A null InningData means no innings remain, which leads to RESULT;
                        // otherwise an LWF fade-out runs before the INNING state.
                        That.NextInningData();
                        //回表示
                        if (That.InningData != null)
                        {
                            //LWF フェードアウト
                            That.CommonSceneChangeUI.LwfFadeOut(() => That.SetState(DigestState.INNING));
                        }
                        else
                        {
                            That.SetState(DigestState.RESULT);
                        }

                        
                    });
                }
            });
        }

        /// <summary>
        /// 得点演出 再生
        /// </summary>
        /// <param name="isPlay"> 再生するか </param>
        /// <param name="onCompated"> 完了通知 </param>
        private void PlayDigestPointEffect(bool isPlay, Action onCompated)
        {
            // When isPlay is false the callback runs at once, so the caller's next step continues
            // without waiting on the UI.
            if (isPlay)
            {
                
                mDigestPointEffectUI.Play(That.DigestData, That.InningData, () => onCompated.Call());
            }
            else
            {
                onCompated.Call();
            }
        }

        /// <summary>
        /// モーションセットの有無を反映
        /// </summary>
        /// <param name="that"> DigestScene </param>
        private void SetActive(DigestScene that)
        {
            // Each sequence holds the positions that have motion set data in the current scene;
            // GetUnitPosition yields lazily, so atkPositions is re-read from SceneData each time
            // it is enumerated.
            var atkPositions = GetUnitPosition<ATK_POSITION>(that.OfsCharaManager.GetType());
            var defPositions = GetUnitPosition<DEF_POSITION>(that.DefCharaManager.GetType());
            var othPositions = GetUnitPosition<OTHER_POSITION>(that.OthCharaManager.GetType());

            that.OfsCharaManager.SetActive(atkPositions);
            that.DefCharaManager.SetActive(defPositions);
            that.OthCharaManager.SetActive(othPositions);

            // The ball is shown only when the current scene has motion data for the ball manager.
            var hasSceneData = That.SceneData.ExistMotionSetData(that.BallManager.GetType());
            that.BallManager.SetActive(hasSceneData);

            var data = That.InningData;
            atkPositions.ForEach(type =>
            {
                // A switch hitter (BOTH) bats on the side opposite the pitcher: a RIGHT-throwing
                // pitcher gives LEFT, and any other throw side gives RIGHT.
                var useHandType = data.FindAtAtkPosType(type).BattingSide;
                if (useHandType == USE_HAND_TYPE.BOTH)
                {
                    useHandType = data.FindAtDefPosType(DEF_POSITION.NO_1_PITCHER).ThrowSide == USE_HAND_TYPE.RIGHT ? USE_HAND_TYPE.LEFT : USE_HAND_TYPE.RIGHT;
                }
                that.OfsCharaManager.ChangeUseHandType(type, useHandType);
            });
            // Fielders use their own throwing side from the inning data.
            defPositions.ForEach(type =>
                that.DefCharaManager.ChangeUseHandType(type, data.FindAtDefPosType(type).ThrowSide));

            // The umpire and the three attack common characters are fixed to LEFT; UMPIRE_MASK is
            // not set here.
            that.OthCharaManager.ChangeUseHandType(OTHER_POSITION.UMPIRE, USE_HAND_TYPE.LEFT);
            that.OthCharaManager.ChangeUseHandType(OTHER_POSITION.ATK_COMMON1, USE_HAND_TYPE.LEFT);
            that.OthCharaManager.ChangeUseHandType(OTHER_POSITION.ATK_COMMON2, USE_HAND_TYPE.LEFT);
            that.OthCharaManager.ChangeUseHandType(OTHER_POSITION.ATK_COMMON3, USE_HAND_TYPE.LEFT);
        }

        /// <summary>
        /// ユニットポジション取得
        /// </summary>
        /// <typeparam name="T"> ポジション種 </typeparam>
        /// <param name="type"> 管理用 Type </param>
        /// <returns> ポジション </returns>
        private IEnumerable<T> GetUnitPosition<T>(Type type)
            where T : IComparable, IFormattable, IConvertible
        {
            // Unit type strings come from the current SceneData, not DigestData, and each is
            // converted to a position of type T.
            var unitNames = That.SceneData.FindAllMotionSetData(type).Select(c => c.UnitType);
            foreach (var unitName in unitNames)
            {
                yield return UnitUtility.GetPosition<T>(unitName);
            }
        }

        /// <summary>
        /// マテリアル設定
        /// </summary>
        /// <param name="that"> DigestScene </param>
        private void SetMaterials(DigestScene that)
        {
            // 最終試合で引き分けなら 守備の選手で上書き
            if (That.SceneData.IsResultScene && That.DigestData.TopTeamScore == That.DigestData.BottomTeamScore)
            {
                // In a tied result scene every defensive character wears the player's team logo
                // and colour, HOME if that team is the top side and VISITOR otherwise; the early
                // return leaves offence and other characters unchanged.
                var myTeamData = That.DigestData.MyTeamData;
                var uniformType = That.DigestData.IsTopOwn ? MODEL_UNIFORM_TYPE.HOME : MODEL_UNIFORM_TYPE.VISITOR;
                that.DefCharaManager.Table.ForEach(c =>
                        MaterialManager.ChangeUniformMaterials(uniformType, myTeamData.TeamLogoId, myTeamData.TeamColorId, c.Value));
                return;
            }


            // 通常
            var ofsTeamData = That.InningData.IsTop ? That.DigestData.TopTeamData : That.DigestData.BottomTeamData;
            var defTeamData = !That.InningData.IsTop ? That.DigestData.TopTeamData : That.DigestData.BottomTeamData;
            // Offence and defence always get opposite uniform types: IsTop true gives offence the
            // top team in HOME and defence the bottom team in VISITOR, and IsTop false gives
            // offence the bottom team in VISITOR and defence the top team in HOME.
            var topUniformType = That.InningData.IsTop ? MODEL_UNIFORM_TYPE.HOME : MODEL_UNIFORM_TYPE.VISITOR;
            var bottomUniformType = !That.InningData.IsTop ? MODEL_UNIFORM_TYPE.HOME : MODEL_UNIFORM_TYPE.VISITOR;

            that.OfsCharaManager.Table.ForEach(c =>
                MaterialManager.ChangeUniformMaterials(topUniformType, ofsTeamData.TeamLogoId, ofsTeamData.TeamColorId, c.Value));

            that.DefCharaManager.Table.ForEach(c =>
                MaterialManager.ChangeUniformMaterials(bottomUniformType, defTeamData.TeamLogoId, defTeamData.TeamColorId, c.Value));

            that.OthCharaManager.Table.ForEach(c =>
            {
                // In the normal case the attack common characters wear VISITOR with the offence
                // team's logo and colour, whatever IsTop is; the umpires get no uniform change.
                if (c.Key.ContainsAny(OTHER_POSITION.ATK_COMMON1, OTHER_POSITION.ATK_COMMON2, OTHER_POSITION.ATK_COMMON3))
                {
                    MaterialManager.ChangeUniformMaterials(MODEL_UNIFORM_TYPE.VISITOR, ofsTeamData.TeamLogoId, ofsTeamData.TeamColorId, c.Value);
                }
            });
        }

        /// <summary>
        /// Lwf作成
        /// </summary>
        /// <param name="that"> DigestScene </param>
        private void CreateLwf(DigestScene that)
        {
            var creator = that.LwfCreator;
            // The creator is reset with Init before this scene's entries are added.
            creator.Init();

            // Each motion name set becomes one LWF entry, with its Option string converted to a
            // float by ToFloat.
            That.SceneData.FindAllMotionSetData(that.LwfCreator.GetType()).ForEach(c =>
                    c.MotionNameSetList.ForEach(motionNameSetData =>
                        creator.Add(motionNameSetData.MotionName, motionNameSetData.Option.ToFloat(), motionNameSetData.SeType)));
        }

        /// <summary>
        /// モーション制御 予約
        /// </summary>
        /// <param name="that"> DigestScene </param>
        private void PlayMotion(DigestScene that, Action onEnded)
        {

            // The UI fade-in is started without a callback, so queuing carries on at once.
            That.CommonSceneChangeUI.UIFadeIn(null);

            that.SceneData.FindAllMotionSetData(that.EffectManager.GetType()).ForEach(c =>
                {
                    // The effect options receive FindDeepBoneGameObject as a lookup, so a unit
                    // type and bone name can be resolved to a GameObject.
                    var optionDataList = new EffectOptionDataList(c.MotionNameSetList, FindDeepBoneGameObject);
                    that.EffectManager.SetOption(optionDataList);
                });

            that.SceneData.FindAllMotionSetData(that.OfsCharaManager.GetType()).ForEach(c => 
                that.OfsCharaManager.PlayQueued(UnitUtility.GetPosition<ATK_POSITION>(c.UnitType), c));

            that.SceneData.FindAllMotionSetData(that.DefCharaManager.GetType()).ForEach(c => 
                that.DefCharaManager.PlayQueued(UnitUtility.GetPosition<DEF_POSITION>(c.UnitType), c));

            that.SceneData.FindAllMotionSetData(that.OthCharaManager.GetType()).ForEach(c => 
                that.OthCharaManager.PlayQueued(UnitUtility.GetPosition<OTHER_POSITION>(c.UnitType), c));

            that.SceneData.FindAllMotionSetData(that.BallManager.GetType()).ForEach(c =>
                {
                    // Each option that parses as a defensive position gives that fielder's hand
                    // type. Any other option gives BOTH. ToList collects them before queuing.
                    var useHandTypes = CreateUseHandTypes(that.DefCharaManager, c.ToOptionList()).ToList();
                    that.BallManager.PlayQueued(c.MotionNameSetList, useHandTypes);
                });

            var motions = that.SceneData.FindAllMotionSetData(that.CameraManager.GetType());
            motions.ForEach((c, index) =>
            {
                // Only the last camera entry matches: with three entries, only index 2 gives index
                // + 1 == 3, so InitAdvanceTime runs once and only that entry receives onEnded,
                // while the earlier ones get null.
                if (index + 1 == motions.Count)
                {
                    That.EffectManager.InitAdvanceTime();
                }
                that.CameraManager.PlayQueued(c.ToMotioanNameList(), motions.Count == index + 1 ? onEnded : null);
            });
        }

        /// <summary>
        /// 対象 Transform 検索
        /// </summary>
        /// <param name="unitType"> 作成された type </param>
        /// <param name="boneName"> ボーン名 </param>
        /// <returns> Transform </returns>
        private GameObject FindDeepBoneGameObject(string unitType, string boneName)
        {
            // The unit type picks the manager, and the lookup goes to that manager with the parsed
            // position; the ball manager needs only the bone name, and an unmatched type returns
            // null.
            var type = UnitUtility.GetManagerType(unitType);
            if (type == That.OfsCharaManager.GetType())
            {
                var position = UnitUtility.GetPosition<ATK_POSITION>(unitType);
                return That.OfsCharaManager.FindDeep(position, boneName);
            }
            if (type == That.DefCharaManager.GetType())
            {
                var position = UnitUtility.GetPosition<DEF_POSITION>(unitType);
                return That.DefCharaManager.FindDeep(position, boneName);
            }
            if (type == That.OthCharaManager.GetType())
            {
                var position = UnitUtility.GetPosition<OTHER_POSITION>(unitType);
                return That.OthCharaManager.FindDeep(position, boneName);
            }
            if (type == That.BallManager.GetType())
            {
                return That.BallManager.FindDeep(boneName);
            }
            return null;
        }

        /// <summary>
        ///  Byte配列 から USE_HAND_TYPE へ変換
        /// </summary>
        /// <param name="manager"> DEF_POSITION </param>
        /// <param name="options"> Byte配列 </param>
        /// <returns> USE_HAND_TYPE </returns>
        private IEnumerable<USE_HAND_TYPE> CreateUseHandTypes(CharacterManager<DEF_POSITION> manager, List<string> options)
        {
            // The options are read one by one as the caller enumerates the sequence.
            foreach (var option in options)
            {
                yield return UnitUtility.TryParsePosition(option) 
                    ? manager.GetUseHandType(UnitUtility.GetPosition<DEF_POSITION>(option)) 
                    : USE_HAND_TYPE.BOTH;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public override void OnUpdate()
        {
            // LWF animations and effects advance only while this state is being updated.
            That.LwfCreator.Update();
            That.EffectManager.Update();
        }

        protected override void OnDestroy()
        {
            // Releases the point effect UI loaded in OnBegin.
            mDigestPointEffectUI.Dispose();
        }
    }

}
