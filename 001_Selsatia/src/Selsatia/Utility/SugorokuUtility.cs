/*
 * Static helpers for the sugoroku board. They pick panel and fever sprite names from SugorokuConst
 * tables and build ParamData, StaminaData and EventCellData from the first entry of a cell's
 * arrays. They also step and reverse board directions, find the direction between two panels, load
 * a cut-in texture with a dummy fallback, find a cut-event row, create an NPC model, and scale a
 * parameter gain by combo rate plus buff. No state is kept between calls.
 */
using UnityEngine;
using Selsatia.Scenes.Sugoroku;
using LordaNia;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Manager;
using Selsatia.Common;
using SydeRel;
using System.Linq;
using PlayerData = Selsatia.Scenes.Sugoroku.Data.PlayerData;

namespace Selsatia.Utility
{
	public static class SugorokuUtility
	{
		const string CUTIN_BASE_PATH	= "Textures/CutEvent/Sugoroku/{0}";
		const string DUMMY_TEXTURE_NAME	= "dummy";
        
        // マス目Spriteを取得
        public static string GetSpriteName( PARAM_TYPE paramType, SUGOROKU_CELL_EFFECT_TYPE cellType, bool isBuilding, bool isStart, bool isGoal )
        {
            // The panel table's entry for the cell type is the starting result; the start flag
            // overrides it first, then goal, then add-param cells, so start wins when both flags
            // are set.
            string returnString = SugorokuConst.PanelSpriteTable.GetOrDefault( cellType );
			if( isStart ){
				returnString = SugorokuConst.START_PANEL_SPRITE;
			}
			else if(isGoal){
				returnString = SugorokuConst.GOAL_PANEL_SPRITE;
			}
			else if( cellType.IsAddParamCell() ){
				string paramString = string.Empty;
				paramString = "up_";
				paramString += SugorokuConst.ParamPanelSpriteTable[ paramType ];

				returnString = SugorokuConst.PanelSpriteTable.GetOrDefault( cellType );
				returnString = returnString.FormatWith( paramString );
			}

			// The prefix is applied after whichever branch ran, so a building start panel becomes
			// buildinglist_icon_ plus START_PANEL_SPRITE.
			if( isBuilding ){
				returnString = "buildinglist_icon_" + returnString;
			}

            return returnString;
        }
        /// <summary>
        /// Plain panel sprite: no building prefix and never the start or goal sprite.
        /// </summary>
        public static string GetSpriteName( PARAM_TYPE paramType, SUGOROKU_CELL_EFFECT_TYPE cellType )
        {
            return GetSpriteName( paramType, cellType, false, false, false );
        }
        // The cell's sprite; the start and goal sprites only where asked for and the cell is one.
        public static string GetSpriteName( this SugorokuCellData cellData, bool isBuilding, bool isViewStart, bool isViewGoal )
        {
            // Param type comes from the first status entry only; if the array fails
            // IsNotNullOrEmpty, it is whatever a fresh ParamData holds.
            var paramType = CreateParamData( cellData.sugoroku_cell_status ).ParamType;
            return GetSpriteName( paramType, cellData.CellType(), isBuilding, isViewStart && cellData.IsStart(), isViewGoal && cellData.IsGoal() );
        }
        // フィーバー用アイコン
        public static string GetFeverSpriteName( PARAM_TYPE paramType ) 
        {
            // Result is Place_training_up_S_f, where S is the table's sprite part for paramType.
            string pattern = "Place_training_{0}_f";

			string paramString = string.Empty;
			paramString = "up_" + SugorokuConst.ParamPanelSpriteTable.GetOrDefault( paramType );
            pattern = pattern.FormatWith( paramString );


            
            return pattern;
        }

        /// <summary>
        /// Only element 0 is read and later entries are ignored; an array failing IsNotNullOrEmpty
        /// yields a ParamData on which no setter ran.
        /// </summary>
        public static ParamData CreateParamData( SugorokuCellStatus[] cellData )
        {
            var data = new ParamData();
            if( cellData.IsNotNullOrEmpty() )
            {
                var paramType = cellData[0].getParamType();
                var value     = cellData[0].effect_num;
                var boost     = cellData[0].boost_effect_num;

                data.SetParamType( paramType );
                data.SetValue( value );
                data.SetBoost( boost );
            }
            
            return data;
        }

        public static StaminaData CreateStaminaData( SugorokuCellStamina[] cellData )
        {
            var data = new StaminaData();
            if( cellData.IsNotNullOrEmpty() )
            {
                var value     = cellData[0].effect_num;
                
                data.SetValue( value );
            }
            
            return data;
        }

        /// <summary>
        /// Copies the type and event_id of the first entry; the question overload below fills the
        /// same EventCellData from question entries.
        /// </summary>
        public static EventCellData CreateEventCellData( SugorokuCellEvent[] cellData )
        {
            var data = new EventCellData();
            if( cellData.IsNotNullOrEmpty() )
            {
                var type     = cellData[0].getEventType();
                var id       = cellData[0].event_id;
                data.SetEventType( type );
                data.SetEventID( id );
            }
            
            return data;
        }
        
        public static EventCellData CreateEventCellData( SugorokuCellQuestion[] cellData )
        {
            var data = new EventCellData();
            if( cellData.IsNotNullOrEmpty() )
            {
                var type     = cellData[0].getEventType();
                var id       = cellData[0].event_id;

                data.SetEventType( type );
                data.SetEventID( id );
            }
            
            return data;
        }

        public static CellEffectBaseData CreateShuffleCellData(  )
        {
            var data = new CellEffectBaseData();
            
            return data;
        }

		public static ModelNpcObjectBase CreateModelNpc( EnemyData that )
		{
			ModelNpcObjectBase	instance = null;
			CHARACTER_MODEL_TYPE	characterModelType = that.TownCharaMst.CharacterModelType;
			// The switch has only a default branch, so every CharacterModelType gets a
			// ModelNpcObjectBase built from the enemy data.
			switch( characterModelType ){
			default:
				instance = new ModelNpcObjectBase( that );
				break;
			}

			return	instance;
		}

        public static Vector2 GetNextPos( Vector2 pos, SugorokuConst.MOVE_DIRECTION dir )
        {
            // Vector2.zero is the fallback, so a direction missing from DirectionVector returns
            // pos unchanged.
            return pos + SugorokuConst.DirectionVector.GetOrDefault( dir, Vector2.zero );
        }

        public static SugorokuConst.MOVE_DIRECTION Reversal( this SugorokuConst.MOVE_DIRECTION dir )
        {
            // Each of the four directions maps to its opposite; NONE and any other value give
            // NONE.
            switch ( dir ) 
            {
            case SugorokuConst.MOVE_DIRECTION.DOWN:
                return SugorokuConst.MOVE_DIRECTION.UP;
            case SugorokuConst.MOVE_DIRECTION.UP:
                return SugorokuConst.MOVE_DIRECTION.DOWN;
            case SugorokuConst.MOVE_DIRECTION.LEFT:
                return SugorokuConst.MOVE_DIRECTION.RIGHT;
            case SugorokuConst.MOVE_DIRECTION.RIGHT:
                return SugorokuConst.MOVE_DIRECTION.LEFT;
            default:
                return SugorokuConst.MOVE_DIRECTION.NONE;
            }
        }

        public static SugorokuConst.MOVE_DIRECTION GetDirection( this PanelData self, PanelData target )
        {
            // Differences are clamped to -1..1, so a far target still gives a unit step: self row
            // 2 and target row 5 give row 1.
            int row    = Mathf.Clamp( target.Row    - self.Row   , -1, 1 );
            int column = Mathf.Clamp( target.Column - self.Column, -1, 1 );

            // The vector's x is matched to the row step and its y to the column step. With no
            // match, such as a diagonal the table lacks, FirstOrDefault gives a default pair, so
            // the result is MOVE_DIRECTION's default value.
            var dir = SugorokuConst.DirectionVector.FirstOrDefault(
                c => (c.Value.x).SafeEquals( row, 0.001f ) && (c.Value.y).SafeEquals( column, 0.001f )
            );

            return dir.Key;
        }

        public static void GetCutEventTexture( string textureName, System.Action<Texture> onLoaded = null )
        {
			string	path = CUTIN_BASE_PATH.FormatWith( textureName );
			// If LoadSafe runs its last callback, path is rebuilt with the dummy name and loaded
			// with the same onLoaded, so the caller gets either texture through one callback.
			TextureManager.LoadSafe( path, onLoaded, () => {
				path = CUTIN_BASE_PATH.FormatWith( DUMMY_TEXTURE_NAME );
				TextureManager.Load( path, onLoaded );
			} );
		}

		public static ClCutEventSugorokuMst FindCutEventMst( uint town_chara_id, uint npc_id )
		{
			// Both ids must match on the same row; the first such row in Items is returned.
			ClCutEventSugorokuMst mst = LordaNia.ClCutEventSugorokuTable.Items.Find(
				d => d.TownCharaId==town_chara_id && d.NpcId==npc_id
			);
			return	mst;
		}


        public static int GetAddValue( PlayerData player, PARAM_TYPE paramType, int add )
        {
            int baseRate  = player.ComboData.Rate;
            int buffValue = player.BuffData.GetParamBuff( paramType );

            int total   = baseRate + buffValue;
            // Integer math truncates toward zero: add 10 with total 120 gives 12, and add 5 with
            // total 130 gives 6. The product add times total must fit in an int.
            int correct = ( add * total ) / 100;

            return correct;
        }
	}
}
