/*
 * Drives the footer row of buttons: Init resets each button to a default sprite, enabled but with
 * its collider off, placed at the hidden FromPosY, and links every button's release check to this
 * menu's CanRelease filter. FrameIn and FrameOut slide the buttons between FromPosY and ToPosY,
 * FrameIn staggering them by index, while PutFooter snaps them into place without animation.
 * TogglePlay and Complete drive a separate UISlideMove, and Update shows the contact notification
 * sprite each frame from SakashoManager.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

#pragma warning disable 649

namespace Selsatia.Common.Front.UI
{
	[DisallowMultipleComponent]
	public sealed class FooterMenuUI :CachableMonoBehaviour
	{
		// フッターメニュー
		[SerializeField] private FooterButtonUI[] mList = new FooterButtonUI[7];

		// フッターメニューの表示する際の遅延
		[Tooltip("ボタンごとにアニメーションの遅延を発生させるもの")]
		[SerializeField] private float mDeley = 0.2f;
		
		// UISlideMoveからY軸の移動量がほしいため利用
		[Tooltip("アニメーションの移動量を指定かつ、FromPosYとしてつかっている。")]
		[SerializeField] private float mOffset = 400.0f;

		// ボタンごとのToggleAnimationの再生時間
		[Tooltip("アニメーションの本当の再生時間で実行可能かの制御に用いている")]
		[SerializeField] private float mTime = 0.5f;
		
		// アニメーションのイーズ状態
		[SerializeField] private iTween.EaseType mEaseType = iTween.EaseType.easeInBack;

		[SerializeField] private UISlideMove mUISlideMove;
		[SerializeField] private SpriteUI mContactNewNotificationUi;

		private bool mIsReverse = true;
		
		// 移動させて表示させるまでの移動開始位置はFooterMenuUIのなかで制御しているものに対して、
		// 各ボタンの移動させるリリースの時にフィルターをかけるものをこちらにもっている
		private Func<bool> mCanRelease = () => true;

		/// <summary>
		/// Filters added here join mCanRelease, which every button consults when released; the next
		/// Init call discards them by resetting it to always-true.
		/// </summary>
		public event Func<bool> CanRelease
		{
			add { mCanRelease += value; }
			remove { mCanRelease -= value; }
		}

		public FooterButtonUI[] List { get { return mList; } }

		/// <summary>
		/// With the default mOffset of 400 the hidden position is -400 and the shown position 0.
		/// </summary>
		private float FromPosY { get { return -mOffset; } }
		private float ToPosY { get { return 0.0f; } }


		private void Awake()
		{
			Init();
		}


		public void Init()
		{
			// Reset first so filters from an earlier setup don't survive a re-Init.
			mCanRelease = () => true;
			
			mList.ForEach(
				(FooterButtonUI button, int index) =>
				{
					Init( index );
				}
			);
		}
		
		public void Init( int index )
		{
			FooterButtonUI fUi = mList[ index ];

			fUi.SetIndex( index );

			fUi.Stop();
			fUi.ClearEvent();
			fUi.SetSpriteName( AtlasConst.CommonUI.mypage_button_none );
			fUi.SetEnable( isEnable: true );
			// Colliders stay off until SetActive(true), so a freshly reset button can't be
			// pressed.
			fUi.SetBoxColliderEnabled(enabled: false);
			fUi.SetLocalPositionY( FromPosY );
			// The lambda reads the mCanRelease field when the button is released, not when this
			// line runs, so filters added later through CanRelease still apply.
			fUi.mCanRelease += () => mCanRelease.Call( defaultValue: false );
		}

		// hp: footerButtonの作成
		public void ButtonSetting(int index, string spriteName = "", Action onRelease = null, bool isEnable = true)
		{
			// hp: 作ろうとしたindexがボタンの数以上の場合ははじく

			if (mList.Count() <= index) return;
			// Reached only for an index below the list length; with seven buttons, index 7 returns
			// before this.
			mList[index].Create( spriteName, onRelease, isEnable );
		}

		// hp: footerButtonのシーン遷移型
		public void LoadSceneButton(int index, string sceneName, bool isEnable = true)
		{
			FooterButtonUI footer = mList[ index ];

			footer.CreateLoadScene( sceneName, isEnable );
		}


		// footerを内側に、表示状態に移動させる
		public void FrameIn()
		{
			mList.ForEach(
				( FooterButtonUI button ) => 
				{
					// Every button is snapped to the hidden row first, so buttons that were shown
					// jump back down before their delayed start.
					button.SetLocalPositionY( FromPosY );
				}
			);

			mList.ForEach(
				( FooterButtonUI button, int index ) =>
				{
					// Staggered start: with mDeley 0.2, button 0 starts at once and button 3 after
					// 0.6 seconds.
					float deley = mDeley * index;
					button.StartMove( FromPosY, ToPosY, mTime, deley, mEaseType );
				}
			);

		}
		
		
		// footerを外側に隠す
		public void FrameOut()
		{
			mList.ForEach(
				( FooterButtonUI button, int index ) =>
				{
					// All buttons leave together with no delay.
					button.StartMove( ToPosY, FromPosY, mTime, 0.0f, mEaseType );
				}
			);
		}
		
		
		// footerの位置を初期位置に変更
		public void PutFooter()
		{
			mList.ForEach(
				( FooterButtonUI button, int index ) =>
				{
					button.SetLocalPositionY( ToPosY );
				}
			);
		}


		// hp: 元々内部で生えているBoxColliderをenableにする
		public void SetActive( bool isActive )
		{
			mList.ForEach
			(
				(FooterButtonUI button) =>
				{
					// Only colliders change here; position and enable state are left alone.
					button.SetBoxColliderEnabled( isActive );
				}
			);
		}

		public void SetEnable(bool isEnable)
		{
			mList.ForEach(
				( FooterButtonUI button ) => button.SetEnable( isEnable )
			);
		}

		public void TogglePlay()
		{
			// mIsReverse starts true, so the first toggle plays with false, the next with true.
			mIsReverse = !mIsReverse;
			mUISlideMove.Play( mIsReverse );
		}

		public void Complete()
		{
			// Resetting to true means the next TogglePlay again plays with false.
			mIsReverse = true;
			mUISlideMove.Complete();
		}

		private void OnDestroy()
		{
		}

		void Update()
		{
			// Polled every frame so the sprite follows the new-support-mail flag without an event.
			mContactNewNotificationUi.SetActive(SakashoManager.ExistNewSupportMail);
		}
	}
}
