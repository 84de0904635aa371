/*
 * Moves an ITutorialUI object onto the tutorial layer when the current tutorial id,
 * MngTutorialInfo.Id, is one of the ids passed, and reverts its layer otherwise. The public
 * overloads work out the match, can wait on a condition through
 * CoroutineUtils.CallWaitForCondition and can then run onCompleted. All of them end in the private
 * bool overload, which calls SetLayerRecursively(17) on a match and RevertLayerRecursively
 * otherwise.
 */
namespace Selsatia.Common
{
    using System.Linq;

    using UnityEngine; // コンポーネントの表示非表示のため
    using System; // Delegateのため
    using System.Collections; // IEnumeratorのため
    using SydeRel; // Actionチェックのため



    /// <summary>
    /// <see cref="ITutorialUI"/> の拡張メソッドを含む静的クラスです。
    /// </summary>
    public static class ITutorialUIExtensions
    {
        /// <summary>
        /// チュートリアル中の処理を行います
        /// </summary>
        /// <param name="self">チュートリアル中に変更を行いたいオブジェクト。</param>
        /// <param name="tutorialIds">チュートリアルのidを複数入力してください。</param>
        public static void SetTutorialLayer(this ITutorialUI self, params TUTORIAL_ID[] tutorialIds)
        {
            // With no ids passed, Any returns false, so the object is reverted rather than moved
            // to the tutorial layer.
            bool isMatch = tutorialIds.Any(id => id == MngTutorialInfo.Id);

            self.SetTutorialLayer(isMatch);
        }

        /// <summary>
        /// チュートリアル中の処理を行います
        /// </summary>
        /// <param name="self">チュートリアル中に変更を行いたいオブジェクト。</param>
        /// <param name="condition">チュートリアルを見続けるかの判定。</param>
        /// <param name="tutorialIds">チュートリアルのidを複数入力してください。</param>
        public static void SetTutorialLayer(this ITutorialUI self, Func<bool> condition, params TUTORIAL_ID[] tutorialIds)
        {
            self.SetTutorialLayer(condition, null, tutorialIds);
        }

        /// <summary>
        /// チュートリアル中の処理を行います
        /// </summary>
        /// <param name="self">チュートリアル中に変更を行いたいオブジェクト。</param>
        /// <param name="condition">チュートリアルを見続けるかの判定。</param>
        /// <param name="onCompleted">Lee面のクリック処理が終わった後に行われる処理</param>
        /// <param name="tutorialIds">チュートリアルのidを複数入力してください。</param>
        public static void SetTutorialLayer(this ITutorialUI self, Func<bool> condition, Action onCompleted, params TUTORIAL_ID[] tutorialIds)
        {
            // The match is worked out here, before the wait, so the layer choice follows the
            // tutorial id at call time, not the id when the condition becomes true.
            bool isMatch = tutorialIds.Any(id => id == MngTutorialInfo.Id);

            //Leeするかの判定を行います
            CoroutineUtils.CallWaitForCondition(condition, () =>
            {
                self.SetTutorialLayer(isMatch);

                // The callback runs after the layer change, so it already sees the object on its
                // new layer.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// チュートリアル中の処理を行います
        /// </summary>
        /// <param name="self">チュートリアル中に変更を行いたいオブジェクト。</param>
        /// <param name="isMatch">該当のLEEするかどうか</param>
        private static void SetTutorialLayer(this ITutorialUI self, bool isMatch)
        {
            if (isMatch)
            {
                self.SetTutorialLayer();
            }
            else
            {
                // A non-matching id restores the layer instead of leaving it as it is, so a call
                // made under a different tutorial undoes an earlier switch.
                self.RevertLayerRecursively();
            }
        }

        /// <summary>
        /// チュートリアル中の処理を行います
        /// </summary>
        /// <param name="self">チュートリアル中に変更を行いたいオブジェクト。</param>
        private static void SetTutorialLayer(this ITutorialUI self)
        {
            // レイヤーをチュートリアル用へ変更
            self.SetLayerRecursively(17);
        }
    }
}
