/*
 * Wraps an LWF "impatient" effect placed under a given root object. Create loads it
 * asynchronously; once loading finishes it sets the render queue, centres the effect, stops it and
 * calls onCreated. Play, Stop and SetActive dereference mLwf, so they may only be called after
 * that callback has run.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
    public class ImpatientEffect
    {
        public ImpatientEffect(GameObject root)
        {
            Root = root;
        }

        public GameObject Root
        {
            get;
            private set;
        }

        Town_Effect_Impatient mLwf;

        public void Create(Action onCreated = null)
        {
            // LWFをロード
            Town_Effect_Impatient.Create(Root, (lwf) =>
            {
                mLwf = lwf;
                mLwf.SetRenderQueue(MyPageConst.RENDERQUEUE_IMPATIENT_LWF);
                mLwf.SetLocalPosition(0.0f, 0.0f);
                Stop();
                onCreated.Call();
            });
        }

        /// <summary>
        /// Only a switch from inactive to active restarts the start label; calling Play while the
        /// effect is already playing does nothing.
        /// </summary>
        public void Play()
        {
            if (mLwf.IsActive)
            {
                return;
            }
            SetActive(true);
            mLwf.LabelStart();
        }

        public void Stop()
        {
            if (!mLwf.IsActive)
            {
                return;
            }
            SetActive(false);
        }

        public void SetActive(bool isActive)
        {
            mLwf.SetActive(isActive);
        }

        public void SetLocalPosition(Vector2 globalPos)
        {
            Root.SetLocalPosition(globalPos);
        }
    }
}
