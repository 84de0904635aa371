/*
 * Sets the callback SugorokuManager runs when a sugoroku run ends. It fades out, replays the UI
 * tweens and zooms out. When the zoom ends it hides the sugoroku scene, raises the end event,
 * returns to TOP and fades in.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateSugorokuExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
            SugorokuManager.mOnEndSugoroku = () =>
            {
                LoadingManager.StartWhiteFadeOut();
                That.UITweenList.Play();

                MyPageScene.ZoomOut(() =>
                {
                    // If the sugoroku scene no longer exists when the zoom ends, none of the
                    // teardown runs, including the fade-in.
                    if (SugorokuScene.Instance == null) return;

                    SugorokuScene.Instance.SetActive(false);
                    EventManager.mSugorokuEnd.Call();
                    That.SetState(MyPageState.TOP);
                    LoadingManager.StartWhiteFadeIn();
                });
            };
        }
    }
}
