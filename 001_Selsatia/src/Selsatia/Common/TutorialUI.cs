/*
 * Static facade over the single TutorialUI in a scene. Tutorial scripts drive everything through
 * it: the left and right character message UIs, the arrow, the focus overlay, the tutorial camera
 * and the input-blocking UI. The first instance to Awake is stored, and any later one destroys its
 * own GameObject. Playing one side's message grays out the other side. Every static method except
 * ChangeActiveSkipButton dereferences the instance unchecked, so each needs Awake to have run
 * first.
 */
namespace Selsatia.Common
{
	using System;

	using UnityEngine;

	using SydeRel;

	public sealed class TutorialUI : CachableMonoBehaviour
	{
		/// <summary>
		/// 左側のキャラの指示
		/// </summary>
		[Label("左側のキャラのメッセージのUI")]
		[SerializeField]
		private TutorialCharaMessageUI mLeftCharaMsgUI = null;

		/// <summary>
		/// 右側のキャラの指示
		/// </summary>
		[Label("右側のキャラのメッセージのUI")]
		[SerializeField]
		private TutorialCharaMessageUI mRightCharaMsgUI = null;

		/// <summary>
		/// 矢印のUI
		/// </summary>
		[SerializeField]
		[Label("矢印のUI")]
		private TutorialArrowUI mArrowUI = null;

		/// <summary>
		/// フォーカス用のUI
		/// </summary>
		[SerializeField]
		[Label("フォーカス用のUI")]
		private TutorialFocusUI mFocusUI = null;

		/// <summary>
		/// チュートリアル操作用カメラ
		/// </summary>
		[SerializeField]
		[Label("チュートリアル操作用カメラ")]
		private Camera mCamera = null;

		/// <summary>
		/// 背面操作ブロック用のコライダ
		/// </summary>
		[SerializeField]
		[Label("背面操作ブロック用のコライダ")]
		private UIBase mBlockUI = null;

		/// <summary>
		/// シーンにこのUIは一つしか存在しない
		/// シーンでシステムの初期化を行うので
		/// InitializeCommonUIを挟む前でも操作してよいようにシングルトン化しておく
		/// </summary>
		private static TutorialUI mInstance = null;

		/// <summary>
		/// 背面の操作をできないようにするエフェクトの有効化
		/// </summary>
		public static void EnableBlockUI()
		{
			// Activating the block UI stops input from reaching what lies behind the tutorial.
			mInstance.mBlockUI.SetActive(true);
		}

		/// <summary>
		/// 背面の操作をできないようにするエフェクトを無効化
		/// </summary>
		public static void DisableBlockUI()
		{
			mInstance.mBlockUI.SetActive(false);
		}

		public static void InitCamera()
		{
			// Turns the camera off, then moves it back to the origin with an orthographic size of
			// 1.
			DisableTutorialControllCamera();
			ResetCameraParam();
		}

		public static void EnableTutorialControllCamera()
		{
			mInstance.mCamera.SetActive(true);
		}

		public static void DisableTutorialControllCamera()
		{
			mInstance.mCamera.SetActive(false);
		}

		public static void ResetCameraParam()
		{
			SetCameraParam(Vector2.zero, 1);
		}

		public static void SetCameraParam(Vector2 pos, float orthoSize)
		{
			// Only the local position and orthographic size are set. The camera's active state is
			// left as it is.
			mInstance.mCamera.SetLocalPosition(pos);
			mInstance.mCamera.orthographicSize = orthoSize;
		}

		public static void InitLeftChara()
		{
			mInstance.mLeftCharaMsgUI.Init();
		}

		public static void InitRightChara()
		{
			mInstance.mRightCharaMsgUI.Init();
		}

		/// <summary>
		/// The arrow is initialised synchronously, so onCompleted runs at once.
		/// </summary>
		public static void InitArrowUI(Action onCompleted = null)
		{
			mInstance.mArrowUI.Init();
			onCompleted.Call();
		}

		public static void InitFocusUI(Action onCompleted = null)
		{
			// Same pattern as the arrow: onCompleted runs right after the synchronous Init.
			mInstance.mFocusUI.Init();
			onCompleted.Call();
		}

		public static void StartLeftCharaFadeIn(string spriteName, Action onCompleted = null)
		{
			mInstance.mLeftCharaMsgUI.StartFadeIn(spriteName, onCompleted);
		}

		public static void StartRightCharaFadeIn(string spriteName, Action onCompleted = null)
		{
			mInstance.mRightCharaMsgUI.StartFadeIn(spriteName, onCompleted);
		}

		public static void StartSkipLeftCharaFadeIn(string textureName, Action onCompleted = null)
		{
			// Forwards to StartSkipFadeIn rather than StartFadeIn, with the texture name given.
			mInstance.mLeftCharaMsgUI.StartSkipFadeIn(textureName, onCompleted);
		}

		public static void StartSkipRightCharaFadeIn(string textureName, Action onCompleted = null)
		{
			mInstance.mRightCharaMsgUI.StartSkipFadeIn(textureName, onCompleted);
		}
		
		/// <summary>
		/// 左のキャラのメッセージを再生する
		/// </summary>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayLeftCharaMessage(string name, string message, Action onCompleted = null)
		{
			// The overloads chain down: no texture name becomes string.Empty, and a missing
			// isClear becomes false.
			PlayLeftCharaMessage(string.Empty, name, message, onCompleted);
		}

		/// <summary>
		/// 左のキャラのメッセージを再生する
		/// </summary>
		/// <param name="textureName">テクスチャ名</param>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayLeftCharaMessage(string textureName, string name, string message, Action onCompleted = null)
		{
			PlayLeftCharaMessage(textureName, name, message, false, onCompleted);
		}

		/// <summary>
		/// 左のキャラのメッセージを再生する
		/// </summary>
		/// <param name="textureName">テクスチャ名</param>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="isClear">クリア</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayLeftCharaMessage(string textureName, string name, string message, bool isClear, Action onCompleted = null)
		{
			// The right side is grayed out before the left speaks. The left side's gray state is
			// left to its own PlayMessage.
			mInstance.mRightCharaMsgUI.SetGrayout(true);
			mInstance.mLeftCharaMsgUI.PlayMessage(textureName, name, message, isClear, onCompleted);
		}

		/// <summary>
		/// 右のキャラのメッセージを再生する
		/// </summary>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayRightCharaMessage(string name, string message, Action onCompleted = null)
		{
			// Mirror of the left overloads: string.Empty texture name, then isClear false.
			PlayRightCharaMessage(string.Empty, name, message, onCompleted);
		}

		/// <summary>
		/// 右のキャラのメッセージを再生する
		/// </summary>
		/// <param name="textureName">テクスチャ名</param>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayRightCharaMessage(string textureName, string name, string message, Action onCompleted = null)
		{
			PlayRightCharaMessage(textureName, name, message, false, onCompleted);
		}

		/// <summary>
		/// 右のキャラのメッセージを再生する
		/// </summary>
		/// <param name="textureName">テクスチャ名</param>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="isClear">クリアするか</param>
		/// <param name="onCompleted">完了時イベント</param>
		public static void PlayRightCharaMessage(string textureName, string name, string message, bool isClear, Action onCompleted = null)
		{
			// The left side is grayed out before the right speaks.
			mInstance.mLeftCharaMsgUI.SetGrayout(true);
			mInstance.mRightCharaMsgUI.PlayMessage(textureName, name, message, isClear, onCompleted);
		}

		/// <summary>
		/// 左キャラのフェードアウトを再生する
		/// </summary>
		/// <param name="onCompleted">完了時のイベント</param>
		public static void StartLeftCharaFadeOut(Action onCompleted = null)
		{
			// Only the left character UI fades. The right one, the arrow and the focus overlay are
			// untouched.
			mInstance.mLeftCharaMsgUI.StartFadeOut(onCompleted);
		}

		/// <summary>
		/// 右キャラのフェードアウトを再生する
		/// </summary>
		/// <param name="onCompleted">完了時のイベント</param>
		public static void StartRightCharaFadeOut(Action onCompleted = null)
		{
			mInstance.mRightCharaMsgUI.StartFadeOut(onCompleted);
		}

		public static void SetArrowUILocalPosition(float x, float y, UIBasicSprite.Flip flip)
		{
			// Forwards x, y and flip to the arrow's SetScreenPosition.
			mInstance.mArrowUI.SetScreenPosition(x, y, flip);
		}

		public static void FocusIn(float xpos, float ypos, float sizeX, float sizeY, Action onCompleted = null)
		{
			// Only y and height are scaled by ASPECT_OFFSET, and x and width pass unchanged. For
			// example, if it were 1.5, ypos 100 would become 150 while xpos 100 stayed 100.
			ypos *= ScreenSize.ASPECT_OFFSET;
			sizeY *= ScreenSize.ASPECT_OFFSET;
			mInstance.mFocusUI.FocusIn(xpos, ypos, sizeX, sizeY, onCompleted);
		}

		public static void FocusOut(Action onCompleted = null)
		{
			// The focus overlay's FocusOut takes no position; onCompleted is handed straight
			// through.
			mInstance.mFocusUI.FocusOut(onCompleted);
		}

		public static void ChangeActiveSkipButton()
		{
			// The only static method that tolerates a missing instance or left UI; it returns
			// silently. Only the left character UI's skip button is toggled.
			if (mInstance == null || mInstance.mLeftCharaMsgUI == null)
			{
				return;
			}
			mInstance.mLeftCharaMsgUI.ChangeActiveSkipButton();
		}

		private void Awake()
		{
			// A second TutorialUI destroys its own GameObject, and the first stays registered.
			if (mInstance != null)
			{
				gameObject.Destroy();
				return;
			}
			mInstance = this;
			// The block UI starts off.
			DisableBlockUI();
		}

		public static void Init()
		{
			// Resets both characters, the arrow, the focus overlay and the camera, in that order.
			// The arrow and focus steps get no callback.
			InitLeftChara();
			InitRightChara();
			InitArrowUI();
			InitFocusUI();
			InitCamera();
		}
	}
}
