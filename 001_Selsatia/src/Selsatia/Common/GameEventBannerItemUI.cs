/*
 * Shows one game event banner. The button stays hidden until its banner texture has loaded. On
 * release it looks the event up again by id, then opens the event page while the event is running,
 * or the reliability dialog during a story event's result period. The result overlay follows the
 * result flag of the data passed in.
 */
using System;

using UnityEngine;

using SydeRel;

using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using Selsatia.Scenes;

namespace Selsatia.Common
{
    public class GameEventBannerItemUI : MonoBehaviour
    {
        [Label("バナー用のテクスチャ")]
        [SerializeField]
        ButtonUI mTextureUI;
        [SerializeField, Label("結果期間中に表示するUIのテクスチャ")]
        UIBase mResultUI;

        public event Func<bool> mCanRelease
        {
            add { mTextureUI.mCanRelease += value; }
            remove { mTextureUI.mCanRelease -= value; }
        }

        public void UpdateUI(GameEventDataWithMst gameEventData)
        {
            mTextureUI.SetActive(false);

            TextureManager.Load(GameEventSettings.BannerTexturePathFormat.FormatWith(gameEventData.BannterTextureName), (texture) =>
                {
                    mTextureUI.SetTextureAndSnap(texture);
                    mTextureUI.SetActive(true);
                });

            var gameEventId = gameEventData.Id;
            // Assigning replaces any earlier handler, so repeated UpdateUI calls do not stack.
            // Only the id is used to find the event, so its current state is read at tap time.
            mTextureUI.mReleased = () =>
                {
                    var GameEventData = MngGameEventInfo.ValidList.Find(c => c.Id == gameEventId);
                    if (GameEventData == null)
                    {
                        // Taps on events no longer in the valid list are ignored.
                        return;
                    }
                    if (GameEventData.IsStart)
                    {
                        // The HTML name comes from the data passed to UpdateUI, not from the entry
                        // looked up at tap time.
                        string htmlFileName = gameEventData.HtmlFileName;
                        WebViewDialog.OpenGameEvent(htmlFileName);
                    }
                    else if (GameEventData.IsResult && GameEventData.GameEventCategory == GAME_EVENT_CATEGORY.STORY)
                    {
                        var storyEventData = GameEventData as StoryEventDataWithMst;
                        if (storyEventData == null)
                        {
                            return;
                        }

                        ReliabilityDialog.Open(storyEventData);
                    }
                };

            mResultUI.SetActive(gameEventData.IsResult);
        }
    }
}
