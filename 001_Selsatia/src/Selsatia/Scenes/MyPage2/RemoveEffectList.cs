/*
 * Counts pending effects and raises mCompleted when every one has reported its end.
 */
using System;

using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
    public sealed class RemoveEffectList
    {
        private int mCount;
        
        public event Action mCompleted = () => { };
        
        
        public RemoveEffectList()
        {
        }

        public void Initialize()
        {
            mCount = 0;
        }

        public void Add(Action<Action> act = null)
        {
            mCount++;
            // The action gets OnEnded to call when its effect finishes; a synchronous call fires
            // mCompleted before later Adds raise the count.
            act.Call(OnEnded);
        }
        
        private void OnEnded()
        {
            mCount--;
            if (mCount <= 0)
            {
                mCompleted.Call();
            }
        }
    }
}
