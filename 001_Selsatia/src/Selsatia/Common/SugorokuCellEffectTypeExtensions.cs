using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// Groups board cell effects into kinds, flips parameter cells between up and down, and picks
	/// the balloon sprite for a cell.
	/// </summary>
	static public class SugorokuCellEffectTypeExtensions
	{
		static public bool IsAddParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_01 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_02 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_03 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_04 == self;
		}


		static public bool IsSubParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_01 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_02 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_03 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_04 == self;
		}

		static public bool IsParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			// A parameter cell is any of the eight up or down tiers. Stamina cells are not
			// included.
			return IsAddParamCell(self) || IsSubParamCell(self);
		}

		static public bool IsStaminaCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_UP == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_DOWN == self;
		}
		static public bool IsEventCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.EVENT == self
					|| SUGOROKU_CELL_EFFECT_TYPE.DRAFT_EVENT == self;
		}
		static public bool IsItemCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.ITEM == self;
		}

		static public bool IsNone(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.NONE == self;
		}
		static public bool IsShuffle(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.CARD_CHANGE == self;
		}

		/// <summary>
		/// Wider than IsAddParamCell: stamina-up and item cells also count as plus. EVENT,
		/// DRAFT_EVENT, CARD_CHANGE and NONE are neither plus nor minus.
		/// </summary>
		static public bool IsPlus(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_01 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_02 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_03 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_04 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_UP == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ITEM == self;
		}
		static public bool IsMinus(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_01 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_02 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_03 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_04 == self
					|| SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_DOWN == self;
		}

		/// <summary>
		/// Swaps only parameter cells and keeps the tier number, e.g. PARAM_UP_03 becomes
		/// PARAM_DOWN_03 and back. Stamina, event, item and all other cells give NONE, not
		/// themselves.
		/// </summary>
		static public SUGOROKU_CELL_EFFECT_TYPE Reverce(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			switch (self)
			{
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_01:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_01;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_02:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_02;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_03:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_03;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_04:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_04;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_01:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_01;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_02:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_02;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_03:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_03;
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_04:
					return SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_04;
			}
			return SUGOROKU_CELL_EFFECT_TYPE.NONE;
		}

		/// <summary>
		/// paramType is used only for up cells, which show the icon of the raised parameter. Item,
		/// CARD_CHANGE, NONE and any other cell fall through to Place_none.
		/// </summary>
		static public string ToChangeBalloonSpeite(this SUGOROKU_CELL_EFFECT_TYPE self, PARAM_TYPE paramType)
		{
			switch (self)
			{

				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_01:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_02:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_03:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_DOWN_04:
					return AtlasConst.Town_Place_0001.Place_training_down;

				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_01:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_02:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_03:
				case SUGOROKU_CELL_EFFECT_TYPE.PARAM_UP_04:
					return paramType.ToSugorokuCellIconSpriteName();

				case SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_UP:
					return AtlasConst.Town_Place_0001.Place_training_up_physical;
				case SUGOROKU_CELL_EFFECT_TYPE.PHYSICAL_DOWN:
					return AtlasConst.Town_Place_0001.Place_training_down_physical;

				case SUGOROKU_CELL_EFFECT_TYPE.DRAFT_EVENT:
				case SUGOROKU_CELL_EFFECT_TYPE.EVENT:
					return AtlasConst.Town_Place_0001.Place_training_event;
			}

			return AtlasConst.Town_Place_0001.Place_none;
		}
	}
}
