/*
 * NGUI sends its input messages (OnPress, OnClick, OnDrag and others) to this object's collider,
 * and this component forwards each one to a public delegate. Update drives two timers. A frame
 * counter drops clicks that arrive within 3 frames of the previous accepted click. A press timer
 * calls OnHold each frame while pressed, and OnHold fires each registered hold action once per
 * press after its threshold passes. A press ends early if the button's world position drifts more
 * than 0.01 on x or y, for example when its parent scrolls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using SydeRel;
using Selsatia;
using Selsatia.Common;

namespace Selsatia.UI.Event
{
	/// <summary>
	/// ボタンイベント
	/// </summary>
	[RequireComponent( typeof( BoxCollider ) )]
	[DisallowMultipleComponent]
	public sealed class UIButtonEvent : CachableMonoBehaviour
	{
        /// <summary>
        /// HoldEventData定義
        /// </summary>
        private class HoldEventData
        {
            /// <summary>
            /// Seconds of continuous press needed before Act fires.
            /// </summary>
            public float Time;
            /// <summary>
            /// Marks that Act has fired for the current press; OnPress clears it on every press and
            /// release.
            /// </summary>
            public bool isCall;
            public Action Act;

            public HoldEventData( float time, Action act )
            {
                Time = time;
                Act = act;
                isCall = false;
            }
        }
        
		/// <summary>
		/// リリース可能になるまでのフレーム数
		/// </summary>
		private const int CAN_NOT_CLICK_FRAME_COUNT = 3;
		
		/// <summary>
		/// 長押し時ブレ許容値
		/// </summary>
		private const float HOLD_ALLOW_DISTANCE = 0.01f;
		
		/// <summary>
		/// リリース
		/// </summary>
		public Action mOnRelease	= null;
		
		/// <summary>
		/// プレス
		/// </summary>
		public Action<bool> mOnPress	= null;

		/// <summary>
		/// ホバー
		/// </summary>
		public Action<bool> mOnHover	= null;

		/// <summary>
		/// ドラッグ時のイベント
		/// </summary>
		public Action<GameObject,Vector2> mOnDrag	= null;
		
		/// <summary>
		/// ドラッグ開始
		/// </summary>
		public Action mOnDragStart	= null;
	
		/// <summary>
		/// ドラッグ終了
		/// </summary>
		public Action mOnDragEnd	= null;

		/// <summary>
		/// ドラッグオーバー
		/// </summary>
		public Action<GameObject,bool> mOnDragOver	= null;

		/// <summary>
		/// ドロップ
		/// </summary>
		public Action<GameObject> mOnDrop	= null;

		/// <summary>
		/// 選択
		/// </summary>
		public Action<bool> mOnSelect	= null;

		/// <summary>
		/// ホールド開始
		/// </summary>
		public Action<float> mOnHold	= null;
		
		/// <summary>
		/// リリース可能になるまでのフレーム数
		/// </summary>
		private int mClickFrameCount	= 0;

		/// <summary>
		/// マウスを押した開始座標
		/// </summary>
		private Vector3 mPressStartPosition	= new Vector3();
		
		/// <summary>
		/// ホールドイベントデータ
		/// </summary>
		private HoldEventData mHoldEventData	= null;
		
		/// <summary>
		/// ホールドイベントデータ
		/// </summary>
		private List<HoldEventData> mHoldEventList	= new List<HoldEventData>();
		
		/// <summary>
        /// 初期化したかどうかのフラグ
        /// </summary>
        private bool mIsInit	= false;
        
        /// <summary>
        /// Cached by the ButtonScaleBehaviour property on first use.
        /// </summary>
        private ButtonScaleBehaviour mButtonScaleBehaviour	= null;
        
        /// <summary>
        /// ドラッグ中かどうか
        /// </summary>
        public static bool isDrag { get; private set; }
        
        /// <summary>
        /// 押しているかどうか
        /// </summary>
        public bool isPress { get; private set; }
        
        /// <summary>
        /// 押している時間の計測
        /// </summary>
        private float PressTime { get; set; }
        
        /// <summary>
        /// Looks the component up lazily; the sound calls that use it rely on the ...IfNotNull
        /// helpers.
        /// </summary>
        private ButtonScaleBehaviour ButtonScaleBehaviour
        {
        	get
        	{
        		if( mButtonScaleBehaviour == null )
        		{
        			mButtonScaleBehaviour = GetComponent<ButtonScaleBehaviour>();
        		}
        		return mButtonScaleBehaviour;
        	}
        }
        
        /// <summary>
        /// Runs once, from the first OnPress or OnHold. It creates the built-in hold event, which
        /// plays the hold sound after 1.0 second.
        /// </summary>
        private void Init()
        {
        	if( mIsInit ){ return; }
        	mIsInit = true;
        	
        	mHoldEventData	= new HoldEventData( 1.0f, ()=>
        	{
        		ButtonScaleBehaviour.PlayHoldSeIfNotNull();
        	} );
        }
        
        /// <summary>
        /// ホバー時
        /// </summary>
		private void OnHover( bool isOver )
		{
			mOnHover.Call( isOver );
		}

		/// <summary>
        /// プレス時
        /// </summary>
		private void OnPress( bool isDown )
		{
			// OnPress may arrive before any OnHold, so Init is called here as well.
			Init();
			
			mOnPress.Call( isDown );
			isPress = isDown;
			
			// Baseline world position for the movement check in Update.
			mPressStartPosition = this.transform.position;
			PressTime = 0.0f;
			
			// Clears the fired flags on press and on release, so every new press can fire each
			// hold action again.
			mHoldEventList.ForEach( ( data )=>
			{
				data.isCall = false;
			});
			mHoldEventData.isCall = false;
			
			// A release still resets state but plays no press sound.
			if( !isDown ){ return; }
			
			// press音
			ButtonScaleBehaviour.PlayPressSeIfNotNull();
		}
		
		/// <summary>
        /// 長押し時
        /// </summary>
		private void OnHold( float time )
		{
			Init();
			
			mOnHold.Call( time );
			// Threshold is strict: with Time 1.0, the action fires on the first frame where the
			// accumulated time exceeds 1.0, and only once per press.
			foreach( var eventData in mHoldEventList.Where( d => d.Time < time ) )
			{
				if( eventData.isCall ){ continue; }
				eventData.isCall = true;
				eventData.Act.Call();
			}
			
			// The built-in hold event follows the same once-per-press rule, kept apart from the
			// user list so ClearHoldEvent does not remove it.
			if( mHoldEventData.Time < time && !mHoldEventData.isCall )
			{
				mHoldEventData.isCall = true;
				mHoldEventData.Act.Call();
			}
		}
		
		/// <summary>
		/// Adds an event rather than replacing one. Registering twice fires twice, and events stay
		/// until ClearHoldEvent.
		/// </summary>
		public void SetHoldEvent( float time, Action act )
		{
			mHoldEventList.Add( new HoldEventData( time, act ) );
		}
		
		public void ClearHoldEvent()
		{
			mHoldEventList.Clear();
		}
		
		/// <summary>
        /// クリック時
        /// </summary>
		private void OnClick()
		{
			// A click is ignored while any scaling dialog is not idle.
			if( !UIScalingDialog.AllIdle ){ return; }
			
			// Example: after an accepted click the counter is 0. Update raises it to 1, 2, then 3,
			// so clicks in those first frames are dropped. The counter also starts at 0, which
			// blocks clicks right after creation.
			if( mClickFrameCount < CAN_NOT_CLICK_FRAME_COUNT ){ return; }
			mClickFrameCount = 0;
			
			// release音
			ButtonScaleBehaviour.PlayReleaseSeIfNotNull();
			
			// リリース
			mOnRelease.Call();
		}
		
		/// <summary>
        /// ダブルクリック時
        /// </summary>
		private void OnDoubleClick()
		{
		}
		
		/// <summary>
        /// 選択時
        /// </summary>
		private void OnSelect( bool selected )
		{
			mOnSelect.Call( selected );
		}
		
		/// <summary>
        /// ドラッグ開始時
        /// </summary>
		private void OnDragStart()
		{
			mOnDragStart.Call();
		}

		/// <summary>
        /// ドラッグ終了時
        /// </summary>
		private void OnDragEnd()
		{
			mOnDragEnd.Call();
		}
		
		/// <summary>
        /// ドラッグ範囲重なり判定
        /// </summary>
		private void OnDragOver()
		{
			mOnDragOver.Call( base.gameObject, true );
		}
		
		/// <summary>
        /// ドラッグ範囲終了判定
        /// </summary>
		private void OnDragOut()
		{
			mOnDragOver.Call( base.gameObject, false );
		}
		
		/// <summary>
        /// ドラッグ判定
        /// </summary>
		private void OnDrag( Vector2 delta )
		{
			mOnDrag.Call( base.gameObject, delta );	
		}
		
		/// <summary>
        /// ドロップ判定
        /// </summary>
		private void OnDrop( GameObject drag )
		{
			mOnDrop.Call( drag );
		}
		
		/// <summary>
        /// ツールチップ判定
        /// </summary>
		private void OnTooltip( bool show )
		{
		}
		
		/// <summary>
        /// スクロール判定
        /// </summary>
		private void OnScroll( float delta )
		{
		}
		
		private void OnKey( KeyCode key )
		{
		}
		
		private void Update()
		{
			// 一定フレーム数が経過するまでリリースイベントは処理させない
			mClickFrameCount++;
			// Clamped at 3 so the counter cannot grow without bound between clicks.
			mClickFrameCount = Mathf.Min( mClickFrameCount, CAN_NOT_CLICK_FRAME_COUNT );
			
			// 押した後、僅かに移動があったら押している判定を消す
			if( isPress )
			{
				// Only x and y are checked. Once the press is cleared, it stays cleared until the
				// next OnPress, so OnHold stops for the rest of that touch.
				if( HOLD_ALLOW_DISTANCE < Mathf.Abs( this.transform.position.x - mPressStartPosition.x ) ||
					HOLD_ALLOW_DISTANCE < Mathf.Abs( this.transform.position.y - mPressStartPosition.y ) )
				{
					isPress = false;
				}
			}
			
			if( isPress )
			{
				// PressTime was reset to 0 by OnPress and accumulates real frame time, which
				// OnHold compares with each threshold.
				PressTime += Time.deltaTime;
				OnHold( PressTime );
			}
		}
	}
}
