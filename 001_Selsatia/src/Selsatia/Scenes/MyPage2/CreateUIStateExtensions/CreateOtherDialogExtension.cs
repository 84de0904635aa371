/*
 * Builds the mini-map dialog, sized by the sugoroku batter-cell count and the mini-map line count,
 * and passes onEnded so the caller continues when creation finishes; the parameterless begin only
 * calls an empty hook.
 */
using Selsatia.Common;
using System;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateOtherDialogExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
            CreateDialogMatching();
        }

        protected override void OnBegin(Action onEnded)
        {
            var batterCellCount = MngSugorokuInfo.BatterCellDataList.Count;
            var miniMapLineCount = MngSugorokuInfo.MiniMapLineDataList.List.Count;

            That.DialogUI.DialogMiniMap.Create(batterCellCount, miniMapLineCount, onEnded);
        }

        private void CreateDialogMatching()
        {
        }
    }
}
