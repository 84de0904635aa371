/*
 * Dialog for an event cut-in. It fills placeholders in a message from a table, shows the text with
 * an optional event texture and up to two member cards, plays the event's sound and opens. A
 * full-screen tap target closes it and is active only after the dialog has opened. Its public
 * open, close and closed events hide the base events and are one-shot: each fires for the next
 * showing only and is then reset. In tutorial skip mode the dialog closes itself instead of
 * waiting for a tap.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;
using Selsatia.Utility;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// One member card. Activity and alpha act on its base root, and SetData sets the name and
    /// image together.
    /// </summary>
    [System.Serializable]
    public class CutEventMemberCardUI : IActivable
    {
        [UnityEngine.SerializeField]
        UIBase mBase = default;

        [UnityEngine.SerializeField]
        NewMemberImageUI mImage = default;

        [UnityEngine.SerializeField]
        LabelUI mName = default;

        public void SetData(string name, int cardID)
        {
            SetName(name);
            SetImage(cardID);
        }

        public void SetName(string name)
        {
            mName.SetText(name);
        }

        public void SetImage(int cardID)
        {
            mImage.SetCardId(cardID);
        }

        public void SetAlpha(float alpha)
        {
            mBase.SetAlphaIfNotNull(alpha);
        }

        public void SetActive(bool isActive)
        {
            mBase.SetActiveIfNotNull(isActive);
        }
    }

    [UnityEngine.DisallowMultipleComponent]
    public sealed class SugorokuCutEventDialog : DialogBaseComponent
    {
        [UnityEngine.SerializeField]
        ButtonUI mTapScreen = default;

        [UnityEngine.SerializeField]
        TapIconUI mTapIcon = default;

        [UnityEngine.SerializeField]
        TextureUI mCutEventImg = default;

        [UnityEngine.SerializeField]
        LabelUI mCutEventText = default;

        [UnityEngine.SerializeField]
        CutEventMemberCardUI mCardLeft = default;

        [UnityEngine.SerializeField]
        CutEventMemberCardUI mCardRight = default;

        /// <summary>
        /// These hide the base events. DoAwake forwards the base events to outside subscribers, who
        /// are called once and then dropped.
        /// </summary>
        public new event System.Action mStartedOpen = () => { };
        public new event System.Action mStartedClose = () => { };
        public new event System.Action mClosed = () => { };

        protected override void DoAwake()
        {
            // The full-screen tap target stays off at the start of opening and during closing. It
            // is switched on only when mOpened fires, so taps before then are not received.
            SetActiveFilter(false);

            mTapScreen.mReleased += () =>
            {
                if (IsOpened)
                {
                    Close();
                }
            };

            base.mStartedOpen += () =>
            {
                SetActiveFilter(false);
            };
            base.mStartedOpen += () =>
            {
                mStartedOpen.Call();
                mStartedOpen = () => { };
            };

            mOpened += () =>
            {
                SetActiveFilter(true);
            };
            mOpened += () =>
            {
                mTapIcon.Play();
            };

            base.mStartedClose += () =>
            {
                mStartedClose.Call();
                mStartedClose = () => { };
            };

            base.mClosed += () =>
            {
                SetActiveFilter(false);
            };
            base.mClosed += () =>
            {
                mClosed.Call();
                mClosed = () => { };
            };

            mStartedClose += () =>
            {
                mTapIcon.Stop();
            };

            mTapIcon.Init();
        }

        public void Open(ClCutEventSugorokuMst mst, Dictionary<string, string> table)
        {
            var text = ReplaceMessage(mst.Body, table);
            SetText(text);
            SetTexture(mst.TextureName);
            SetActiveTexture(true);
            // The sound plays before the skip check, so it also plays in tutorial skip mode.
            mst.EvaluationType.PlaySe();

            if (TutorialMessageUI.IsSkip)
            {
                // In tutorial skip mode the dialog opens with a callback that schedules Close
                // through CoroutineUtils, instead of waiting for a tap.
                Open(() => CoroutineUtils.CallWaitForSecondFrame(Close));
                return;
            }
            base.Open();
        }

        public void Open(ClSugorokuEventTelopMst mst, Dictionary<string, string> table)
        {
            var text = ReplaceMessage(mst.Message, table);
            SetText(text);
            // Telop messages have no texture, so the image is hidden.
            SetActiveTexture(false);
            mst.EvaluationType.PlaySe();

            if (TutorialMessageUI.IsSkip)
            {
                Open(() => CoroutineUtils.CallWaitForSecondFrame(Close));
                return;
            }
            base.Open();
        }

        string ReplaceMessage(string defaultMessage, Dictionary<string, string> table)
        {
            string message = defaultMessage;
            // Each key is replaced in turn, so with {"<A>", "red"} the text "a <A> gem" becomes "a
            // red gem". A value that contains another key may be replaced again, depending on
            // enumeration order.
            table.ForEach((item) =>
            {
                message = message.Replace(item.Key, item.Value);
            });
            return message;
        }

        /// <summary>
        /// A null member hides that side's card, so MemberCardEmpty hides both cards.
        /// </summary>
        public void SetMemberCard(MemberDataWithMst charaA = null, MemberDataWithMst charaB = null)
        {
            SetCard(mCardLeft, charaA);
            SetCard(mCardRight, charaB);
        }

        public void MemberCardEmpty()
        {
            SetMemberCard();
        }

        void SetCard(CutEventMemberCardUI cardUI, MemberDataWithMst data)
        {
            var isEnable = (data != null);
            cardUI.SetActive(isEnable);
            if (isEnable)
            {
                cardUI.SetData(data.FullName, data.CardId);
            }
        }

        void SetText(string text)
        {
            mCutEventText.SetText("[000000]" + text + "[-]");
        }

        void SetTexture(string textureName)
        {
            // The texture is applied inside the loader's callback, so the image changes when the
            // loader invokes it, not when this method returns.
            SugorokuUtility.GetCutEventTexture(textureName, (texture) =>
            {
                mCutEventImg.SetTexture(texture);
            });
        }

        void SetActiveTexture(bool isActive)
        {
            mCutEventImg.SetActiveIfNotNull(isActive);
        }

        void SetActiveFilter(bool isActive)
        {
            mTapScreen.SetActiveIfNotNull(isActive);
        }
    }
}
