/*
 * Maps each cell effect type to the panel action that handles it and dispatches landings to that
 * action. Several types share a class, but each entry gets its own instance, so each keeps its own
 * task sequence. Call falls back to the NONE entry, a plain PanelActionBase whose DoCall ends at
 * once, when a cell type is not registered.
 */
using System;
using System.Collections.Generic;
using Selsatia.Scenes.Sugoroku.Data;

namespace Selsatia.Scenes.Sugoroku.Manager
{
    public class PanelActionManager
    {
        /// <summary>
        /// One action per cell effect type, filled once in the constructor.
        /// </summary>
        private readonly Dictionary<SUGOROKU_CELL_EFFECT_TYPE, PanelActionBase> mPanelActionList;

        public PanelActionManager()
        {
            // EVENT and QUESTION both map to QuestionPanelEvent, ADD and SUB all-parameter to
            // AddAllParamPanelEvent, the SMALL, MIDIUM and LARGE add and sub variants to
            // AddParamPanelEvent, and RECOVER and LOST stamina to AddLifePanelEvent.
            mPanelActionList = new Dictionary<SUGOROKU_CELL_EFFECT_TYPE, PanelActionBase>()
            {
                {
                    SUGOROKU_CELL_EFFECT_TYPE.NONE,
                    new PanelActionBase()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM,
                    new AddAllParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM,
                    new AddAllParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE,
                    new AddParamPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA,
                    new AddLifePanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA,
                    new AddLifePanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE,
                    new ShufflePanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.EVENT,
                    new QuestionPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM,
                    new GetItemPanelEvent()
                },
                {
                    SUGOROKU_CELL_EFFECT_TYPE.QUESTION,
                    new QuestionPanelEvent()
                },
            };
        }

        public void Call(PanelData data, Action endAct)
        {
            // A cell type missing from the table is run by the NONE action instead.
            var type = mPanelActionList.ContainsKey(data.CellType) ? data.CellType : SUGOROKU_CELL_EFFECT_TYPE.NONE;
            mPanelActionList[type].Call(data, endAct);
        }

        /// <summary>
        /// Empties the table including the NONE fallback, so Call afterwards throws
        /// KeyNotFoundException from the indexer; Call needs the table filled.
        /// </summary>
        public void Clear()
        {
            mPanelActionList.Clear();
        }

    }
}
