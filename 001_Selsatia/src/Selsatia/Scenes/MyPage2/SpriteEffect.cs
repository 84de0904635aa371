/*
 * Shows sprite-built number and text popups from a pool of three SpriteEffectUI objects under
 * mRoot. Init creates the factory first, then each pool entry with MAX_SPRITE child sprites. Each
 * Play variant takes the first idle entry, or calls onEnded at once if none is idle.
 * SpriteEffectCommon then fills the entry's sprite names and active count, and the shared move
 * starts with offsets, time and ease from MyPageSettings.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	[Serializable]
    public sealed class SpriteEffect
    {
		private const int MAX_EFFECT = 3;	//一度に発生できる数

	    // SpriteEffectUIの親
		[SerializeField]
        private GameObject mRoot;
        
        // 表示している数分のビューを保持し使いまわす。
        private readonly List<SpriteEffectUI> mList = new List<SpriteEffectUI>();

        // Spriteの生成クラス
        private SpriteFactory mFactory;

        public SpriteEffect()
        {
        }

        public void Init()
        {
            // Factory
            mFactory = new SpriteFactory(mRoot);
	        
            for (var i = 0; i < MAX_EFFECT; i++)
            {
                CreateSpriteEffectUI(mRoot);
            }
        }

        private void CreateSpriteEffectUI(GameObject parent)
        {
            var parentUi = mFactory.CreateSpriteEffectUI(parent);

            for (var i = 0; i < SpriteEffectCommon.MAX_SPRITE; i++)
            {
                // Each entry gets MAX_SPRITE sprites, six, the slot count SpriteEffectCommon sizes
                // its layouts against.
                parentUi.AddWidget(mFactory.CreateSpriteUI());
            }
            mList.Add(parentUi);
        }
		
		// 性格「テクニック」の獲得エXP表記
        public void PlayComboEffect(int value, Vector2 pos, Action onEnded = null)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null)
	        {
		        // Running onEnded even when skipped lets a caller counting completions still
		        // finish.
		        onEnded.Call();
		        return;
	        }
	        SpriteEffectCommon.SetComboSpriteEffectSetting(value, ui);
	        // Combo popups use ComboEffect_OffsetY; the other three kinds share
	        // ComboEffect_Other_OffsetY.
	        Play(ui, pos, MyPageSettings.ComboEffect_OffsetY, onEnded);
        }
		
		// ステータス獲得時の性格「デリシャ」の獲得EXP
        public void PlayParamExpEffect(PARAM_TYPE paramType, int value, Vector2 pos, Action onEnded = null)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null)
	        {
		        onEnded.Call();
		        return;
	        }
	        SpriteEffectCommon.SetParamExpSpriteEffectSetting(paramType, value, ui);
	        Play(ui, pos, MyPageSettings.ComboEffect_Other_OffsetY, onEnded);
        }
		
        // 性格「フィジカル」の獲得レベル表記
        public void PlayPhysicalEffect(int value, Vector2 pos, Action onEnded = null)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null)
	        {
		        onEnded.Call();
		        return;
	        }
	        SpriteEffectCommon.SetPhysicalSpriteEffectSetting(value, ui);
	        Play(ui, pos, MyPageSettings.ComboEffect_Other_OffsetY, onEnded);
        }
		
		// アイテム入手
        public void PlayGetItemEffect(Vector2 pos, Action onEnded = null)
        {
	        var ui = mList.Find(c => !c.IsPlaying);
	        if (ui == null)
	        {
		        onEnded.Call();
		        return;
	        }
	        SpriteEffectCommon.SetGetItemSpriteEffectSetting(ui);
	        Play(ui, pos, MyPageSettings.ComboEffect_Other_OffsetY, onEnded);
        }

		
        private void Play(SpriteEffectUI spriteEffect, Vector2 startPos, float ofsY, Action onEnded = null)
        {
	        // The offset is added to a copy, since Vector2 is a struct, so the caller's position
	        // stays unchanged.
	        startPos.y += ofsY;
	        var moveOffset = MyPageSettings.ComboEffect_MoveOffset;
	        var time = MyPageSettings.ComboEffect_Time;
	        var ease = MyPageSettings.ComboEffect_EaseType;
	        // Move offset, duration and ease are shared by all four kinds; only start position and
	        // sprite layout differ.
	        spriteEffect.Play(startPos, moveOffset, time, ease, onEnded);
        }
	}
	
}
