using System;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// Registered for the GET_ITEM cell type: the piece picks up the items of the cell it stands on
    /// (they are kept, logged and sent with the board's end).
    /// </summary>
    public class GetItemPanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                    PanelData data,
                                    Action onEndAct)
        {
            var cell = MngSugorokuInfo.CellDataList.Find((d) => d.Row() == data.Row && d.Column() == data.Column);
            var task = new SingleTask();
            cell.sugoroku_cell_item.ForEach((item) =>
            {
                var type = item.getItemType();
                SugorokuManager.PlayerData.LogData.AddItem(type, item.item_id, item.num);
                task.Add((onEnded) => SugorokuManager.GetItem(type.ToRewardType(), (uint)item.item_id, item.num, false, onEnded));
            });
            task.Play(onEndAct);
        }
    }
}
