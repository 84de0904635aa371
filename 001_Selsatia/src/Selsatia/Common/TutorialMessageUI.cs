/*
 * Shows a character name and a typed-out message in a tutorial frame that fades in and out.
 * PlayMessage fades the frame in, then reveals the message one step every 0.03 s through
 * mMessageTask. It then loops a tap icon until the frame is tapped, and only then calls
 * onCompleted. Frame taps go through mReleasedOnce, a one-shot handler that each stage replaces.
 * During typing it makes the remaining steps instant, and during the tap loop it ends the message.
 * Init resets all of this and also runs on destroy.
 */
namespace Selsatia.Common
{
	using System;
	using UnityEngine;

	using SydeRel;
	using Selsatia.Common.Settings;

	/// <summary>
	/// メッセージを表示するUIウィジェット
	/// </summary>
	public sealed partial class TutorialMessageUI : CachableMonoBehaviour
	{
		/// <summary>
		/// メッセージの下地 
		/// </summary>
		[Label("メッセージの下地画像")]
		[SerializeField]
		private ButtonUI mBaseFrameUI = null;

		/// <summary>
		/// キャラ名のラベル
		/// </summary>
		[SerializeField]
		[Label("キャラ名のラベル")]
		private LabelUI mNameUI = null;

		/// <summary>
		/// メッセージのラベル
		/// </summary>
		[Label("メッセージのラベル")]
		[SerializeField]
		private LabelUI mMessageUI = null;

		/// <summary>
		/// タップアイコンのUI
		/// </summary>
		[SerializeField]
		[Label("タップアイコンのUI")]
		private TapIconUI mTapIconUI = null;

		/// <summary>
		/// 当たり判定
		/// </summary>
		[Label("当たり判定")]
		[SerializeField]
		private BoxCollider mBoxCollider = null;

		/// <summary>
		/// スキップ用ボタン
		/// </summary>
		[SerializeField]
		[Label("スキップボタン")]
		private ButtonUI mSkipButton = null;

		/// <summary>
		/// Holds the per-character reveal steps. Cleared whenever a new message starts or Init
		/// runs.
		/// </summary>
		private readonly SingleTask mMessageTask = new SingleTask();

		/// <summary>
		/// Records the target fade state, not the current alpha. StartFade compares against it.
		/// </summary>
		private bool mIsFadeIn = false;

		private static bool mIsSkip = false;
		public static bool IsSkip
		{
			get
			{
				return false;
		    }
		    
			set
			{
				mIsSkip = value;
			}
		}

		/// <summary>
		/// Raised once typing finishes, just before the tap icon starts.
		/// </summary>
		public Action mCompletedDisp = () => { };
		private event Action mReleasedOnce = () => { };

		private void Awake()
		{
			mBaseFrameUI.mReleased += () =>
			{
				// The handler is read and replaced with a no-op before it runs, so each tap runs
				// it at most once. A handler that installs a new one while running is not
				// overwritten.
				Action call = mReleasedOnce;
				mReleasedOnce = () =>
				{
				};

				call.Call();
			};

			// Starts hidden. The Conditional attributes drop the calls to the skip-button methods
			// unless UNITY_DEBUG or UNITY_EDITOR is defined.
			mSkipButton.SetActiveIfNotNull(false);
			SetSkipButtonEvent();
		}

		[System.Diagnostics.Conditional("UNITY_EDITOR")]
		private void SetActiveSkipButton()
		{
			if (mSkipButton == null)
			{
				return;
			}
			mSkipButton.SetActiveIfNotNull(true);
		}

		/// <summary>
		/// スキップボタンの表示・非表示を切り替える
		/// </summary>
		[System.Diagnostics.Conditional("UNITY_DEBUG")]
		[System.Diagnostics.Conditional("UNITY_EDITOR")]
		public void ChangeActiveSkipButton()
		{
			if (mSkipButton == null)
			{
				return;
			}
			bool isActive = mSkipButton.Active;
			mSkipButton.SetActiveIfNotNull(!isActive);
		}

		/// <summary>
		/// スキップボタンのタップイベントを設定
		/// </summary>
		[System.Diagnostics.Conditional("UNITY_DEBUG")]
		[System.Diagnostics.Conditional("UNITY_EDITOR")]
		private void SetSkipButtonEvent()
		{
			if (mSkipButton == null)
			{
				return;
			}
			mSkipButton.mReleased += () =>
			{
				IsSkip = !IsSkip;
				// A yellow tint marks skip as on, and the default color marks it as off.
				mSkipButton.Color = IsSkip ? Color.yellow : mSkipButton.DefaultColor;
			};
		}

		/// <summary>
		/// ウィルゴを初期化する
		/// </summary>
		public void Init()
		{
			// Drops pending steps and any pending tap handler. Setting the fade flag to false with
			// alpha 0 makes the next StartFadeIn run a real fade.
			mMessageTask.Clear();
			mNameUI.SetText(string.Empty);
			mMessageUI.SetText(string.Empty);
			mReleasedOnce = () =>
			{
			};

			mIsFadeIn = false;
			mBaseFrameUI.Alpha = 0;
			mBoxCollider.enabled = false;
			mBaseFrameUI.iTweenRemove();
			mTapIconUI.Init();
		}

		/// <summary>
		/// メッセージを再生する
		/// </summary>
		/// <param name="name">キャラ名前</param>
		/// <param name="message">メッセージ</param>
		/// <param name="isClear">文章を消すか</param>
		/// <param name="onCompleted">完了時イベント</param>
		public void PlayMessage(string name, string message, bool isClear, Action onCompleted = null)
		{
			mNameUI.SetText(name);
			mMessageUI.SetText(string.Empty);
			mTapIconUI.Stop();

			// Enabled before the fade so taps during typing reach the frame.
			mBoxCollider.enabled = true;
			StartFadeIn(() =>
			{
				if (IsSkip)
				{
					mBoxCollider.enabled = false;
					mMessageUI.SetText(message);
					onCompleted.Call();
					return;
				}
				PlayMessageTask(message, () =>
				{
					PlayTapLoop(() =>
					{
						// With isClear, the text is emptied only after the closing tap.
						if (isClear)
						{
							mMessageUI.SetText(string.Empty);
						}
						onCompleted.Call();
					});
				});
			});
		}

		/// <summary>
		/// フェードインを再生する
		/// </summary>
		/// <param name="onCompleted">完了時イベント</param>
		public void StartFadeIn(Action onCompleted = null)
		{
			StartFade(true, onCompleted);
		}

		/// <summary>
		/// フェードアウトを再生する
		/// </summary>
		/// <param name="onCompleted">完了時イベント</param>
		public void StartFadeOut(Action onCompleted = null)
		{
			StartFade(false, onCompleted);
		}

		/// <summary>
		/// Fades the message frame in or out over MessageFadeTimeSec. A frame already in the asked
		/// state is left as it is, so messages that follow each other do not fade again.
		/// </summary>
		private void StartFade(bool isFadeIn, Action onCompleted = null)
		{
			if (mIsFadeIn == isFadeIn)
			{
				onCompleted.Call();
				return;
			}
			mIsFadeIn = isFadeIn;
			mBaseFrameUI.iTweenValueTo(
				isFadeIn ? 0f : 1f,
				isFadeIn ? 1f : 0f,
				TutorialSettings.MessageFadeTimeSec,
				TutorialSettings.MessageFadeEaseType,
				alpha => mBaseFrameUI.Alpha = alpha,
				onCompleted);
		}

		/// <summary>
		/// メッセージ再生のタスク
		/// </summary>
		/// <param name="text">再生対象のテキスト</param>
		/// <param name="onCompleted">完了時イベント</param>
		private void PlayMessageTask(string text, Action onCompleted = null)
		{
			mMessageTask.Clear();

			// Null or whitespace text is shown as empty and completes at once, with no tap loop
			// inside this method.
			if (text.IsNullOrWhiteSpace())
			{
				mMessageUI.SetText(string.Empty);
				onCompleted.Call();
				return;
			}

			bool isSkip = false;
			string currentText = string.Empty;
			int sPos = text.Length;
			// The first tap during typing sets isSkip. Every step after that sets its text without
			// waiting.
			mReleasedOnce = () =>
			{
				isSkip = true;
			};

			// Each step holds the whole prefix to show. Markup in [ ] or < > goes out in one step
			// together with the character after it. For "a[b]cd", the steps are "a", then "a[b]c"
			// (']' is at 3, plus 2 is 5), then "a[b]cd".
			for (int i = 0; i < sPos; i++)
			{
				string message = string.Empty;
				// 文字としてカウントしない文字
				if (text[i] == '[')
				{
					// 次の閉じ文字を検索
					int index = text.IndexOf(']', i, sPos - i);
					if (index > 0)
					{
						index += 2;
						// Min keeps the substring inside the text when the closing character is
						// last.
						int messagePos = Mathf.Min(index, sPos);
						message = text.Substring(0, messagePos);
						i = messagePos - 1;
					}
					else
					{
						// ないなら、以降すべてカウントしない文字
						i = sPos;
					}
				}
				else if (text[i] == '<')
				{
					// 次の閉じ文字を検索
					int index = text.IndexOf(">", i, sPos - i);
					if (index > 0)
					{
						index += 2;
						int messagePos = Mathf.Min(index, sPos);
						message = text.Substring(0, messagePos);
						i = messagePos - 1;
					}
					else
					{
						// ないなら、以降すべてカウントしない文字
						i = sPos;
					}
				}
				else
				{
					message = currentText + text[i];
				}
				
				currentText = message;
				// Each step captures its own prefix, so steps do not depend on currentText when
				// they run.
				mMessageTask.Add((OnEnded) =>
				{
					if (isSkip)
					{
						mMessageUI.SetText(message);
						OnEnded.Call();
						return;
					}
					CoroutineUtils.CallWaitForSeconds(0.03f, () =>
					{
						// Unity's overloaded equality makes a destroyed component compare equal to
						// null, so the delayed step does nothing after destruction.
						if (this == null)
						{
							return;
						}
                        mMessageUI.SetText(message);
						OnEnded.Call();
					});
				});
			}

			mMessageTask.Play(onCompleted);
		}

		/// <summary>
		/// タップアイコンをループ再生する
		/// </summary>
		/// <param name="onCompleted">完了時イベント</param>
		private void PlayTapLoop(Action onCompleted = null)
		{
			mCompletedDisp.Call();
			mTapIconUI.Play();
			mBoxCollider.enabled = true;
			// The next tap stops the icon, disables the collider and completes the message.
			mReleasedOnce = () =>
			{
				mTapIconUI.Stop();
				mBoxCollider.enabled = false;
                onCompleted.Call();
			};
		}

		/// <summary>
		/// 再生中のメッセージタスクが無ければ初期化する
		/// イベント終了時に強制的に実行したい時などに使用する
		/// </summary>
		public void PlayEnd()
		{
		    // Init runs only if mMessageTask.IsExist() is false.
		    if( !mMessageTask.IsExist() )
		    {
		        Init();
            }
		}

		/// <summary>
		/// 段飛ばしなどの条件の場合に外部から直接オブジェクト破放されることがあるため、ここで初期化する
		/// </summary>
		private void OnDestroy()
		{
			Init();
		}
	}
}
