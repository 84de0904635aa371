/*
 * Shows a cut-in telop whose image is fetched per event. Create and Play share one SingleTask, and
 * each clears it first so steps from an earlier run are not replayed. Create loads the animation
 * and then binds the texture UI to the named instance in it. Play loads the texture, activates the
 * animation and starts its label. Close waits for the end event before hiding the animation and
 * calling back.
 */
using System;
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public class CutInTelopLwf : SugorokuLwfBase
    {
        [SerializeField]
        private TownCharaNameTelop mLwf;

        [SerializeField]
        private TextureUI mTelopTexture;

        /// <summary>
        /// One step queue reused by Create and Play, so those two calls should not overlap.
        /// </summary>
        private readonly SingleTask mTask = new SingleTask();
        
        public override void Create(Action onComplete = null)
        {
            mTask.Clear();
            
            mTask.Add(mLwf.Load);
            
            mTask.Add(onEnded =>
                {
                    // Runs only after the load step finishes, because the named instance exists
                    // only once the animation is loaded.
                    mLwf.SetProgramObjectConstructor(TownCharaNameTelop.INSTANCE_NAME_INSTANCE_CHARACTERWELCOME, mTelopTexture);
                    onEnded.Call();
                });

            mTask.Play(onComplete);
        }

        /// <summary>
        /// イベントマスが連続で止まった時に実行する演出Lwfの再生
        /// </summary>
        public void Play(ClSugorokuEventTelopMst mst)
        {
            mTask.Clear();

            // テクスチャ設定
            mTask.Add(onEnded => SetTexture(mst, onEnded));
            mTask.Add(onEnded =>
                {
                    mLwf.SetActive(true);
                    onEnded.Call();
                });
            // 再生開始
            mTask.Play(() => mLwf.LabelSugorokuStart());
        }

        public void Close(Action onComplete = null)
        {
            // The one-shot end handler is registered before the end label starts, so the end event
            // cannot fire before anyone is listening.
            mLwf.mEndEventOnce += () =>
                {
                    mLwf.SetActive(false);
                    onComplete.Call();
                };

            mLwf.LabelSugorokuEnd();
        }

        public override void Dispose()
        {
            mLwf.DisposeIfNotNull();
            mLwf = null;
        }

        /// <summary>
        /// テクスチャを設定
        /// </summary>
        private void SetTexture(ClSugorokuEventTelopMst mst, Action onComplete = null)
        {
            // The texture stays hidden while the fetch runs, so the previous event's image is not
            // shown in the meantime.
            mTelopTexture.Active = false;
            Selsatia.Utility.SugorokuUtility.GetCutEventTexture(mst.TextureName01, texture =>
            {
                mTelopTexture.Active = true;
                mTelopTexture.SetTextureAndSnap(texture);

                onComplete.Call();
            });
        }
    }
}
