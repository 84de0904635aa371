/*
 * Reveals text on a label one character at a time, one character every TypewriterSettings.TIME,
 * and steps through a list of messages on button taps. A release of the attached button calls
 * whatever mPlayEnd holds at that moment. While a message is still typing, that is Skip. Once the
 * message has finished, it is the callback that ends that message's task. The button's collider is
 * enabled when each message starts and disabled when the whole list has finished.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	public class TypewriterEffectUI : CachableMonoBehaviour 
	{
		//!*********************************************
		//! アタッチ
		//!*********************************************
		[Label("文字列"), SerializeField]
		private LabelUI mMessage;
		[Label("入力検知ボタン"), SerializeField]
		private ButtonUI mButtonUI;
		private BoxCollider mBoxCollider;
		//!*********************************************
		private SingleTask mSingleTask = new SingleTask();
		private string mMessageContext = string.Empty;
		private string mMessageTmp     = string.Empty;
		private int mCount = 0;

		private Action mPlayEnd = () => { return; };

		void Awake()
		{
			mMessage.SetText(string.Empty);

			mButtonUI.mReleased += () => { mPlayEnd.Call(); };
			mBoxCollider = mButtonUI.GameObject.GetComponent<BoxCollider>();
		}

		public void Play(string[] message, Action onEnded = null, bool isBlockLastMessage = false)
		{
			mSingleTask.RemoveAll();

			message.ForEach(
				(c, i) =>
				{
					mSingleTask.Add(
						(end) =>
						{
							mBoxCollider.enabled = true;
							// A tap during typing only jumps to the full text. The wait already
							// scheduled still fires, and Next then ends the message, so advancing
							// takes a second tap.
							mPlayEnd = () => { Skip(); };
							Play(c, 
								() => 
								{ 
									mPlayEnd = () => end(); 
								}
							);
						}
					);
				}
			);

			mSingleTask.Play(
				() => 
				{ 
                    mBoxCollider.enabled = false;onEnded.Call(); 
				}
			);
		}

		public void Play(string message, Action onEnded = null)
		{
			mMessageTmp = string.Empty;
			mCount = 0;
			mMessageContext = message;
			// Traced for "abc": the first three waits make the label show a, ab and abc. The
			// fourth wait's Next finds mCount at 3 and calls onEnded, so a message takes one more
			// interval than its length.
			Wait(() => { onEnded.Call(); });
		}
		private void Next(Action onEnded = null)
		{
			if(mCount >= mMessageContext.Length)
			{
				onEnded.Call();
				return;
			}

			mMessageTmp += mMessageContext[mCount++];
			mMessage.SetText(mMessageTmp);
			Wait(onEnded);
		}

		private void Wait(Action onEnded = null)
		{
			this.CallWaitForSeconds(
				TypewriterSettings.TIME, 
				() => 
				{ 
					Next(() => { onEnded.Call(); }); 
				}
			);
		}

		public void Skip()
		{
			// With mCount at the end, the pending Next calls onEnded instead of appending more
			// characters.
			mCount = mMessageContext.Length;
			mMessage.SetText(mMessageContext);
		}

		public void Disable()
		{
			mMessage.SetText(string.Empty);
			mBoxCollider.enabled = false;
		}

		public void SetActive(bool isActive)
		{
			mMessage.SetText(string.Empty);
			this.CallWaitForEndOfFrame(()=>
			{
				gameObject.SetActive(isActive);
			});
		}

		public void Clear()
		{
			mMessageContext = string.Empty;

			mMessage.SetText(mMessageContext);
		}
	}
}
