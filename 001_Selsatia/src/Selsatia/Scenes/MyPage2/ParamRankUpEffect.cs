/*
 * Shows which parameter went up, using a pool of EXCLAMATION_MARK_MAX cloned animations built by
 * Init. Play takes the first idle clone, lifts the position by ParamRankUpEffect_OffsetY and plays
 * the label mapped to the parameter. The clone hides when its end event fires and then runs the
 * caller's callback. With every clone busy, the callback runs at once instead.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
	[Serializable]
    public sealed class ParamRankUpEffect
    {
	    // LWFデータ
		[SerializeField]
        private Sugoroku_Parameter_Level_Up mOriginal;
        
        // 表示している数分のビューを保持し使いまわす。
        private readonly List<ParamRankUpEffectUI> mList = new List<ParamRankUpEffectUI>();

        public ParamRankUpEffect()
        {
        }

        public void Init()
        {
	        for (var i = 0; i < MyPageConst.EXCLAMATION_MARK_MAX; i++)
	        {
		        var ui = new ParamRankUpEffectUI(mOriginal.Clone());
		        mList.Add(ui);
	        }
        }
		
		/// <summary>
		/// 上がったパラメータを表示する。
		/// </summary>
		public void Play(PARAM_TYPE paramType, Vector2 screenPos, Action onEnded = null)
		{
	        var ui = mList.Find(c => !c.IsPlaying);
	        // Calling onEnded even when nothing plays lets callers that wait on it carry on.
	        if (ui == null) onEnded.Call();
			else
			{
	            screenPos.y += MyPageSettings.ParamRankUpEffect_OffsetY;
	            ui.Play(paramType, screenPos, onEnded);
			}
		}
		
		public void Dispose()
        {
	        mList.ForEach(lwf => lwf.Dispose());
	        mList.Clear();
        }
    }
	
	public sealed class ParamRankUpEffectUI : IDisposable
	{
		/// <summary>
		/// Maps seven parameter types to animation labels; a type absent here makes Play throw
		/// KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<PARAM_TYPE, string> mLabelNameTable = new Dictionary<PARAM_TYPE, string>()
		{
			{PARAM_TYPE.HIT_POWER, Sugoroku_Parameter_Level_Up.LABEL_HIT_POWER},
			{PARAM_TYPE.HIT_TECH, Sugoroku_Parameter_Level_Up.LABEL_HIT_TECH},
			{PARAM_TYPE.SPEED, Sugoroku_Parameter_Level_Up.LABEL_SPEED},
			{PARAM_TYPE.THROW_POWER, Sugoroku_Parameter_Level_Up.LABEL_THROW_POWER},
			{PARAM_TYPE.THROW_TECH, Sugoroku_Parameter_Level_Up.LABEL_THORW_TECH},
			{PARAM_TYPE.THROW_CHANGE_BALL, Sugoroku_Parameter_Level_Up.LABEL_THROW_CHANGE_BALL},
			{PARAM_TYPE.DEFENSE, Sugoroku_Parameter_Level_Up.LABEL_DEFENSE},
		};
		
		private Sugoroku_Parameter_Level_Up mLwf;
		/// <summary>
		/// Holds only the callback of the latest Play, since Play assigns rather than adds.
		/// </summary>
		private event Action mEnded = () => {};
		
		public ParamRankUpEffectUI(Sugoroku_Parameter_Level_Up clone, Action onCreated = null)
		{
			mLwf = clone;
            mLwf.Load(onCreated);
            // Hiding and the end hook run right after Load is called rather than from its
            // callback.
            mLwf.SetActive(false);
            mLwf.mEndEvent += () =>
            {
                mLwf.SetActive(false);
                mEnded.Call();
            };
        }
		
		public bool IsPlaying
        {
            get { return mLwf != null && mLwf.IsActive; }
        }
		
		public void Play(PARAM_TYPE paramType, Vector2 pos, Action onEnded = null)
		{
			mEnded = () => onEnded.Call();
			
			mLwf.SetLocalPosition(pos);
            mLwf.SetActive(true);
            mLwf.Play(mLabelNameTable[paramType]);
		}
		
		public void Dispose()
        {
        	mLwf.Dispose();
        	// A null mLwf makes IsPlaying false; the owner clears its list after disposing, so
        	// these entries are not picked.
        	mLwf = null;
        }
	}
}
