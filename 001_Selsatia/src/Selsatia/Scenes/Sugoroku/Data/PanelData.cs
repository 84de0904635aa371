/*
 * Holds one board cell's state: its grid row and column, flags read from the cell data, the bound
 * PlaceUI, and a PanelEffectData that owns the cell type, state and parameter. SetData fills it
 * from SugorokuCellData and binds the UI through SetPlace. The Change methods rewrite the effect
 * data, and TypeChange sets a state, optionally flashes, and redraws through UpdateUI. GlobalPos,
 * gameObject and UpdateUI all dereference PlaceUI, so they need SetPlace to have found one.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Utility;
using SydeRel;
using LordaNia;
using UnityEngine;
using NodeClass = Selsatia.Scenes.Sugoroku.UI.PlaceButtonUI;


namespace Selsatia.Scenes.Sugoroku.Data
{
	///<summary>
	/// パネルの持つ状態定義クラス
	/// </summary>
	public class PanelData
	{
		/// <summary>
		/// EffectData is created here so that CellType and State can be read before SetData runs.
		/// </summary>
		public PanelData()
		{
            Row = 0;
            Column = 0;
            IsBuilding = false;
            IsGoal = false;
            IsStart = false;
            EffectData = new PanelEffectData();
		}
        

        #region Get

        /// <summary>
        /// CellType and State keep no copy of their own; they read EffectData on each access.
        /// </summary>
        public SUGOROKU_CELL_EFFECT_TYPE CellType { get { return EffectData.CellType; } }
        public SugorokuConst.PANEL_STATE State { get { return EffectData.State; } }
        public uint PanelID { get; private set; }

        public byte Column { get; private set; }

        public byte Row { get; private set; }

        public bool IsBuilding { get; private set; }

        public bool IsGoal { get; private set; }

        public bool IsStart { get; private set; }

		public bool isCharaEvent { get; private set; }

        public bool IsNone { get; private set; }

        public bool IsShuffle { get; private set; }

        public PanelEffectData EffectData { get; private set; }

        public PlaceUI PlaceUI { get; private set; }

        public Vector3 DefaultGlobalPos { get; private set; }


        /// <summary>
        /// Row goes into x and Column into y, the order Equals(Vector2) reads back: row 3, column 5
        /// gives (3, 5).
        /// </summary>
        public Vector2 Pos{ get {return new Vector2((float) Row, (float) Column);}}

        public Vector3 GlobalPos { get { return PlaceUI.GlobalPosition; } }

        public GameObject gameObject { get { return PlaceUI.GameObject; } }

        public bool IsParamCell { get { return CellType.IsParamCell();} }
        public bool IsPlusCell { get { return CellType.IsPlus();} }
        public bool IsMinusCell { get { return CellType.IsMinus();} }
        public bool IsFever { get { return State == SugorokuConst.PANEL_STATE.FEVER; } }

		public NodeClass ButtonUI{ get { return SugorokuManager.GetPlaceUI(Row,Column); } }
		public Selsatia.Scenes.Sugoroku.UI.IconBalloonUI ChangeBalloon { get { return SugorokuManager.GetParamChengeBalloon(PanelID); } }
        public Selsatia.Scenes.Sugoroku.UI.PanelBuffBalloonUI BuffBalloon { get { return SugorokuManager.GetParamBuffBalloon(PanelID); } }

        public PARAM_TYPE ParamType { get { return EffectData.ParamType; } }

        #endregion

        #region SetData

        /// <summary>
        /// State is set to NORMAL and then to NONE for a goal; since SetState opens the buff
        /// balloon each time, a goal cell opens it twice.
        /// </summary>
        public void SetData(SugorokuCellData data, int id)
        {
            PanelID = (uint) id; 
            SetPlace(data.Row(), data.Column());
            EffectData.SetData(data);

            IsGoal = data.IsGoal();
            IsStart = data.IsStart();
            IsShuffle = data.IsShuffle();

			isCharaEvent = Convert.ToBoolean(data.is_chara_event);

            SetState(SugorokuConst.PANEL_STATE.NORMAL);

            if(IsGoal)
            {
                SetState(SugorokuConst.PANEL_STATE.NONE);
            }
        }

        /// <summary>
        /// Binds the PlaceUI found in the table under key 1u at this row and column. IsBuilding is
        /// only ever set to true here, so calling SetPlace again on a cell with no building leaves
        /// an earlier true in place.
        /// </summary>
        public void SetPlace(byte row, byte column)
        {
            Row = row;
            Column = column;
            PlaceUI = SugorokuManager.TownUI.PlaceUITable.Find(1u, row, column);
            if (SugorokuManager.TownUI.BuildingUITable.IsExist(1u, row, column))
            {
                IsBuilding = true;
            }

            // GlobalPos dereferences PlaceUI, so this line needs the Find above to have returned
            // an entry.
            DefaultGlobalPos = GlobalPos;
        }

        //状態の変更
		public void TypeChange(SugorokuConst.PANEL_STATE state, bool isEffect = true)
		{
            // State changes first so UpdateUI below picks the sprite for the new state; the flash
            // plays at the current GlobalPos unless isEffect is false.
            SetState(state);

            if(isEffect)
            {
                SugorokuManager.AddPlaceFlashEffect(GlobalPos);
            }

            UpdateUI();
		}

        private void SetState(SugorokuConst.PANEL_STATE state)
        {
            EffectData.SetState(state);
            this.OpenBuffBalloon();
        }


        /// <summary>
        /// Records the item, then acts only for cell-change effects. Param-cell effects take the
        /// param type for the position, and SUGOROKU_CELL_CHANGE_RANDOM goes to ChangeRandomParam;
        /// the two checks are separate, so an effect matching both runs both.
        /// </summary>
        public void ChangeItemType(BringingItemData itemData, DEF_POSITION position)
        {
            EffectData.SetUseItem(itemData);
            var effectType = itemData.Data.ItemEffectType;

            if (effectType.IsSugorokuCellChange())
            {
                if (effectType.IsSugorokuParamCell())
                {
                    var paramType = effectType.GetParamTypeCell(position);
                    ChangeParamType(paramType);
                }

                if(effectType == ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM)
                {
                    ChangeRandomParam(position);
                }
            }
        }

        private void ChangeRandomParam(DEF_POSITION position)
        {
            var paramType = Utility.CharacterInfoUtility.GetUseParamList(position).ElementAtRandom();

             //マイナスだったら コスト軽減 に変更
             if (IsMinusCell)
             {
                // A minus cell keeps its magnitude under the randomly picked param, so an effect
                // value of -10 becomes 10, and its cell type is then reversed.
                EffectData.GetEffect((_, value) =>
                {
                    ChangeValue(paramType, Mathf.Abs(value));
                });
                EffectData.Current.SetCellType(CellType.Reverce());
             }

            //ハズレもしくは、スタミナだったら　回復に変更
            if (CellType.IsEventCell() || CellType.IsStaminaCell())
			{
				// This check runs after the reversal above, on the updated type; event and stamina
				// cells become RECOVER_STAMINA with a random amount from RandomUtils.Range(5, 25).
				var staminaData = new ParamData(paramType, RandomUtils.Range(5, 25));
				staminaData.SetCellType (SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA);

				ChangeCellType (staminaData);
			}
            
            
            
        }


		public void ChangePanelData(ResultCellData resultData)
		{
			// Builds a new effect from the result by cell type. The three checks are independent,
			// so the last match wins; if none match, addData stays null and SetCellType throws a
			// NullReferenceException.
			CellEffectBaseData addData = null;

			var cellDataType = resultData.CellType;
			var paramType = resultData.ParamType;
			var value = resultData.Value;

			if (cellDataType.IsParamCell())
			{
				var data = new ParamData();
				data.SetParamType(paramType);
				data.SetValue(value);

				addData = data;
			}

			if (cellDataType.IsStaminaCell())
			{
				var data = new Data.StaminaData();
				data.SetValue(value);

				addData = data;
			}

			if (cellDataType.IsEventCell())
			{
				var data = new EventCellData();
				data.SetEventType(SUGOROKU_EVENT_TYPE.SELECT);
				data.SetEventID((uint) value);

				addData = data;
			}

			addData.SetCellType(cellDataType);

            EffectData.ChangeCellType(addData);
		}

        public void ChangeParamType(PARAM_TYPE paramType)
        {
            EffectData.ChangeParamType(paramType);
        }
        
        private void ChangeCellType(CellEffectBaseData cellData)
        {
            EffectData.ChangeCellType(cellData);
            
        }

        public void AddBuff(PARAM_TYPE paramType, int rate)
        {
            EffectData.AddParamBuff(paramType, rate);
        }

        public void ChangeValue(PARAM_TYPE paramType, int value)
        {
            EffectData.ChangeParamValue(paramType, value);
        }

        public void ChangeNone()
        {
            // Disables the cell, sets IsNone, clears buffs and drops the start flag. A cell whose
            // type is already none gets the landing effect and no flash; any other cell gets the
            // flash from TypeChange.
            this.Disable();
            IsNone = true;

            EffectData.ClearBuff();
            IsStart = false;

            if (CellType.IsNone())
            {
                SugorokuManager.AddLandingEffect(GlobalPos);
                TypeChange(SugorokuConst.PANEL_STATE.NONE, false);
            }
            else
            {
                TypeChange(SugorokuConst.PANEL_STATE.NONE);
            }

            
        }

        public void ChangeFever(PARAM_TYPE paramType = PARAM_TYPE.NONE)
        {
            // Adds a zero-valued buff entry for the given param, NONE by default, to the fever
            // data, then switches state without a flash.
            EffectData.ExchangeData.FeverData.BuffData.AddParamBuff(new ParamBuffData(paramType, 0,0));
            TypeChange(SugorokuConst.PANEL_STATE.FEVER, false);
        }

        /// <summary>
        /// Once ChangeNone has set IsNone, the cell returns to NONE rather than NORMAL.
        /// </summary>
        public void ChangeNomal()
        {
            //ノーニングセルにしていて、次に進んだ場合を考える
            if (IsNone)
            {
                TypeChange(SugorokuConst.PANEL_STATE.NONE, false);
            }
            else
            {
                TypeChange(SugorokuConst.PANEL_STATE.NORMAL, false);
            }
        }

        #endregion

        #region Update        

        public void UpdateUI()
        {
			// Shows the place, resets the grid sprite, picks this panel's sprite, applies the
			// uniform panel scale, and turns off the collider and outline.
			PlaceUI.SetVisibility(true);
			PlaceUI.SetGridSpriteName();
            PlaceUI.ChangeSprite(this.GetSpriteName());
            PlaceUI.SetLocalScale(SugorokuSettings.PanelUIScale, SugorokuSettings.PanelUIScale);
            PlaceUI.BoxCollider(false);
            PlaceUI.SetActiveOutLine(false);
        }

        #endregion

        #region Equals

        public bool Equals(Vector2 pos)
        {
            // The float coordinates are cast to byte, which drops fractions: (2.7, 3.0) matches
            // row 2, column 3.
            return Equals((byte)pos.x, (byte)pos.y);
        }

        public bool Equals(byte row, byte column)
        {
            return Row == row && Column == column;
        }

        #endregion

        public void SetGrayout(bool isGrayout)
        {
			PlaceUI.SetGrayout(isGrayout);
        }

        public void Destroy()
        {
            
        }

	}
}
