/*
 * Keeps the board's four lists: one PanelData per cell, plus block entries, item markers and goal
 * objects. Init clears every list and rebuilds them from MngSugorokuInfo.CellDataList, one
 * CreateMapPanel call per cell, before calling onComplete. CreatePanelObject then draws a panel
 * and puts its item, reusing item markers whose IsAlive is false before making new ones. Position
 * lookups are linear Finds that return the first match, and line checks go to
 * MngSugorokuInfo.MapLineDataList.
 */
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia.Utility;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Manager
{
    ///<summary>
	/// パネル管理用クラス
	/// </summary>
	public class MapPanelManager
	{
        public MapPanelManager()
        {
		}

        public System.Collections.Generic.List<PanelData> PanelDataList
        {
            // Returns the live list, so changes made by callers change the manager's panels.
            get { return mPanelDataList; }
        }

        public System.Collections.Generic.IEnumerable<PanelData> BuildPanelList
        {
            get { return PanelDataList.Where((d) => d.IsBuilding); }
        }

        public System.Collections.Generic.IEnumerable<PanelData> NomalPanelList
        {
            get { return PanelDataList.Where((d) => !d.IsBuilding); }
        }

        /// <summary>
        /// Goal cells and cells whose type contains GET_ITEM or QUESTION can't turn fever; a new
        /// list is built on each access.
        /// </summary>
        public System.Collections.Generic.List<PanelData> FeverTargetList
        {
            get
            {
                return PanelDataList
                    .Where(p => !p.IsGoal)
                    .Where(p => !p.CellType.ContainsAny(
                        SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM,
                        SUGOROKU_CELL_EFFECT_TYPE.QUESTION)
                    ).ToList();
            }
        }

        public System.Collections.Generic.List<PanelData> NowFeverList
        {
            get
            {
                // Goal cells are left out even when their state is FEVER; a new list is built on
                // each access.
                return PanelDataList
                    .Where(p => !p.IsGoal)
                    .Where(p => p.State == SugorokuConst.PANEL_STATE.FEVER)
                    .ToList();
            }
        }

		public System.Collections.Generic.List<BlockData> BlockDataList
		{
			get { return mBlockDataList; }
		}

        public System.Collections.Generic.List<ItemPanelData> ItemPanelDataList
        {
            get { return mItemPanelDataList; }
        }

        public System.Collections.Generic.List<OtherData> OtherDataList
        {
            get { return mOtherDataList; }
        }

        public void Init(System.Action onComplete)
        {
            //初期化
            System.Action init = () =>
            {
                // The lambda runs at once, so the rebuild and onComplete happen synchronously.
                // Clearing first means a second Init does not duplicate entries.
                var cellList = MngSugorokuInfo.CellDataList;
                PanelDataList.Clear();
                OtherDataList.Clear();
                ItemPanelDataList.Clear();
				BlockDataList.Clear ();

                // The index given with each cell becomes that panel's PanelID.
                cellList.ForEach(CreateMapPanel);
                onComplete.Call();
            };
            init();
        }

		public void CreatePanelObject(PanelData panel)
		{
            // Redraws the panel, sets its balloon by PanelID, puts an item if its type is an item
            // cell, and sets any building at the same cell to zero alpha.
            panel.UpdateUI();
            SugorokuManager.SetPanelBalloon(panel.PanelID);

            PutItem(panel);
            //ビルがあったら薄くする
		    BuildingUI building = SugorokuManager.TownUI.BuildingUITable.Find(1u, panel.Row, panel.Column);
		    if (building != null)
		    {
		        building.SetAlpha(0f);
		    }

		}

        public void CreateGoal(System.Action onEnded = null)
		{
            // Runs only when some panel is a goal. It takes the first OtherData not yet enabled,
            // and OtherData.CreateGoal enables it, so each call uses the next entry; with none
            // left, goalData is null and the call throws.
            var goalPanel = PanelDataList.Find((p) => p.IsGoal);

			if(goalPanel != null)
            {
                var goalData = OtherDataList.Find((p) => !p.IsEnable);
                goalData.CreateGoal(onEnded);            
            }
		}

        public void UpdatePanelList(System.Action onComplete = null)
        {
            UpdateItemList();
        }

		//ID指定で作成
		private void CreateMapPanel(SugorokuCellData place, int index)
		{
			// Every cell gets a PanelData, added last; block cells also get a BlockData and goal
			// cells an OtherData, and a cell can get both.
			var row = place.Row();
			var column = place.Column();

		    var data = new PanelData();
			data.SetData(place,index);

			if(place.IsBlock())
			{
                AddBlockData(row, column);
			}

            if(data.IsGoal)
            {
				AddOtherData(row, column);
            }

			PanelDataList.Add(data);
		}

        private void AddBlockData(byte row, byte column)
        {
            var data = new BlockData();
            data.SetPlace(row,column);
            mBlockDataList.Add(data);
        }

        private void AddOtherData(byte row, byte column)
        {
            var data = new OtherData();
            data.SetPlace(row,column);
            mOtherDataList.Add(data);
        }

        private ItemPanelData AddItemData(byte row, byte column)
        {
            var data = new ItemPanelData();
            data.SetPlace(row,column);
            mItemPanelDataList.Add(data);
            return data;
        }


        private void UpdateItemList()
        {
            // Only panels whose type equals GET_ITEM exactly are re-placed here, while PutItem
            // itself accepts any type that IsItemCell allows.
            var list = GetData((SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM));

            // Destroy is called on every marker first; PutItem then reuses entries whose IsAlive
            // is false before adding new ones.
            ItemPanelDataList.ForEach((item) =>
            {
                item.Destroy();
            });

            list.ForEach((panel) =>
            {
                PutItem(panel);
            });
        }

        private void PutItem(PanelData panel)
        {
            if (!panel.CellType.IsItemCell())
            {
                return;
            }

            // The first marker with IsAlive false is revived and moved; only when none exists is a
            // new one added and created, and it is positioned in Create's callback.
            ItemPanelData item = ItemPanelDataList.Find(d => !d.IsAlive);

            //とっていない場合。
            if (item != null)
            {
                item.Alive();
                item.SetPlace(panel.Row, panel.Column);
                item.SetPos(panel.Row, panel.Column);
            }
            else
            {
                item = AddItemData(panel.Row, panel.Column);
                item.Create(() =>
                {
                    item.SetPos(panel.Row, panel.Column);
                });
            }

           
        }

        public ItemPanelData GetItemData(byte row, byte column, bool isEnable = false)
        {
            // With isEnable false, any entry at the position matches; with true, it must also be
            // alive, so a dead marker at (2, 4) is found only with false.
            return mItemPanelDataList.Find(d => d.Row == row && d.Column == column && (!isEnable || d.IsAlive));
        }

        public BlockData GetBlockData(byte row, byte column, bool isEnable = false)
        {
            return mBlockDataList.Find(d => d.Row == row && d.Column == column && (!isEnable || (d.IsAlive && d.IsEnable)));
        }


		private bool IsExistStart()
		{
			return PanelDataList.Any(d => d.IsStart);
		}

		private bool IsExistGoal()
		{
			return PanelDataList.Any(d => d.IsGoal);
		}

		public PanelData GetData(System.Predicate<PanelData> predicate)
		{
			return PanelDataList.Find(predicate);
		}

		public PanelData GetData(Vector2 pos)
		{
			return PanelDataList.Find((d) => d.Equals(pos));
		}

		public PanelData GetData(byte row, byte column)
		{
			return PanelDataList.Find((d) => d.Equals(row, column));
		}

		public System.Collections.Generic.IEnumerable<PanelData> GetData(SUGOROKU_CELL_EFFECT_TYPE type)
		{
			return PanelDataList.Where((d) => d.CellType == type);
		}

        public bool IsBlock(byte row, byte column)
        {
            // Only the first block listed at the position is checked, and it must be both alive
            // and enabled.
            var block = BlockDataList.Find(d => d.Row == row && d.Column == column);
            return block != null && block.IsAlive && block.IsEnable;
        }

        public bool IsItem(byte row, byte column)
        {
            // GetItemData is called without the alive filter, so only the first entry at the
            // position is checked.
            var block = GetItemData(row, column);
            return block != null && block.IsAlive;
        }

        public bool IsBuilding(byte row, byte column)
        {
            var panel = GetData(row, column);
            return panel != null && panel.IsBuilding;
        }

        public bool IsConnect(Vector2 from, Vector2 to)
        {
            // Returns false when either position has no panel, without consulting the line data.
            var panelFrom = GetData(from);
            var panelTo = GetData(to);
            
            if(panelTo == null || panelFrom == null)
            {
                return false;
            }

            return MngSugorokuInfo.MapLineDataList.IsConnect(panelFrom.Row, panelFrom.Column, panelTo.Row, panelTo.Column);
        }

        public MapLineData FindLine(Vector2 from, Vector2 to)
        {
            var panelFrom = GetData(from);
            var panelTo = GetData(to);

            if (panelTo == null || panelFrom == null)
            {
                return null;
            }

            return MngSugorokuInfo.MapLineDataList.Find(panelFrom.Row, panelFrom.Column, panelTo.Row, panelTo.Column);
        }

        public MapLineData FindLineFromDirection(PanelData panel, SugorokuConst.MOVE_DIRECTION direction)
        {
            // The target is one step from the panel's Pos in the given direction; the result is
            // null when no panel sits there.
            var from = panel.Pos;
            var to = SugorokuUtility.GetNextPos(from, direction);

            return FindLine(from, to);
        }

        // 渡された位置の向きからひとつ先の要素を返却
        public PanelData GetNextPanel(UnityEngine.Vector2 pos, SugorokuConst.MOVE_DIRECTION dir)
        {
            // Goes through SugorokuManager.MapPanelManager rather than this instance, and returns
            // null when no panel is at the next position.
            Vector2 nextPos = SugorokuUtility.GetNextPos(pos, dir);
            PanelData nexPanel = SugorokuManager.MapPanelManager.GetData(nextPos);

            return nexPanel;
        }

        public void SetDisp(bool isDisp)
        {
            // Only item markers and goal objects are shown or hidden; panels and blocks are
            // untouched.
            ItemPanelDataList.ForEach((d) =>
                {
                    d.SetDisp(isDisp);
                }
            );

            OtherDataList.ForEach((d) =>
            {
                d.SetDisp(isDisp);
            }
            );
        }

		public void Clear()
		{
 			// Only panels get Destroy; block, item and goal entries are just dropped from their
 			// lists.
 			PanelDataList.ForEach((d) => d.Destroy());
 			PanelDataList.Clear();

			BlockDataList.Clear();	//ブロック情報

			ItemPanelDataList.Clear();
			OtherDataList.Clear();
		}

		/// <summary>
		/// The four lists are created here and are only ever cleared, never replaced.
		/// </summary>
		private System.Collections.Generic.List<PanelData> mPanelDataList = new System.Collections.Generic.List<PanelData>();               // パネル情報
        private System.Collections.Generic.List<BlockData> mBlockDataList = new System.Collections.Generic.List<BlockData>();	            // ブロック情報
        private System.Collections.Generic.List<OtherData> mOtherDataList = new System.Collections.Generic.List<OtherData>();	            // その他情報
        private System.Collections.Generic.List<ItemPanelData> mItemPanelDataList = new System.Collections.Generic.List<ItemPanelData>();	// アイテム情報
    }
}
