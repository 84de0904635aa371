/*
 * A debug screen that shows the entries of MngKPI.mLogList as one text block in a scrollable
 * label. DoActive rebuilds the whole text on every activation: a fixed header, then one line per
 * entry from ToString, or a notice when the list is empty. Either way the scroll view is then
 * reset to match the new content.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System.Text;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class KPILogInfoUI
        : DebugMenuUIBase
    {
        //================================================================================
        // 変数(SerializeField)
        //================================================================================
        [SerializeField]
        private UIScrollView mUIScrollView;
        
        [SerializeField]
        private float mScrollDelta;

        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;
        
        [SerializeField]
        private LabelUI mLabelUI;

        
        protected override void DoInit()
        {
            // Binds the scroll buttons to the scroll view, moving it by mScrollDelta per press.
            mScrollButtonUI.SetReleasedEvent(mUIScrollView, mScrollDelta);
        }

        protected override void DoActive()
        {
            var sb = new StringBuilder();
            sb.AppendLine("=======================================================");
            sb.AppendLine(" サーバーに送信したログデータを表示します");
            sb.AppendLine(" ( 最大100件まで表示、上に表示されているモノが最新 )");
            sb.AppendLine("=======================================================");
            sb.AppendLine();

            // Entries are walked with ForEachReverse and written one per line.
            if (MngKPI.mLogList.Count != 0)
            {
                MngKPI.mLogList.ForEachReverse((KPILogData) =>
                {
                    sb.AppendLine(ToString(KPILogData));
                });
    
                sb.AppendLine();
    
                mLabelUI.SetText(sb);
                // Resetting after the text is set positions the view against the new content
                // rather than the previous text.
                mUIScrollView.ResetPosition();
            }
            else
            {
                sb.AppendLine("表示するログデータが存在しません。");
                
                mLabelUI.SetText(sb);
                mUIScrollView.ResetPosition();
                return;
            }            
        }


        /// <summary>
        /// Only TUTORIAL and BALOON_TAP are formatted, and every other type yields "不正なデータ".
        /// </summary>
        public string ToString(MngKPI.KPILogData kpiData)
        {
            LOGICOMA_LOG_TYPE type = kpiData.LogicomaType;
            LogicomaParamData data = kpiData.LogicomaData;

            // Both branches build the same shape: a label, two spaces, then the non-blank params
            // joined by 、. For example, param1 "3", param2 blank and param3 "7" give "Step  3、7".
            // A blank param1 followed by param2 "5" gives "Step  、5".
            if(type == LOGICOMA_LOG_TYPE.TUTORIAL)
            {
                string logType = "Step";
                string kpi1 = data.param1.IsNullOrWhiteSpace() ? string.Empty : data.param1;
                string kpi2 = data.param2.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param2;
                string kpi3 = data.param3.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param3;
                string kpi4 = data.param4.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param4;
                string kpi5 = data.param5.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param5;
                    
                return logType + "  " + kpi1 + kpi2 + kpi3 + kpi4 + kpi5;
            }
            // The same format, with the balloon-tap label in front.
            if(type == LOGICOMA_LOG_TYPE.BALOON_TAP)
            {
                string logType = "バルーンタップ";
                string kpi1 = data.param1.IsNullOrWhiteSpace() ? string.Empty : data.param1;
                string kpi2 = data.param2.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param2;
                string kpi3 = data.param3.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param3;
                string kpi4 = data.param4.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param4;
                string kpi5 = data.param5.IsNullOrWhiteSpace() ? string.Empty : "、" + data.param5;
                    
                return logType + "  " + kpi1 + kpi2 + kpi3 + kpi4 + kpi5;
            }
            
            return "不正なデータ";
        }
    }
}
