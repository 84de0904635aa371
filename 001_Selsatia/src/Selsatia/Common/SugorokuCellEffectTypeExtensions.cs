/*
 * Sorts sugoroku cell effects into groups with predicates, reverses parameter effects, and picks
 * the balloon sprite for a cell. The groups overlap: the param, stamina, event and item checks
 * each look at one kind of cell, while IsPlus and IsMinus cut across kinds.
 */
using SydeRel;

namespace Selsatia.Common
{
	static public class SugorokuCellEffectTypeExtensions
	{
		/// <summary>
		/// The three tiered raises plus ADD_ALL_PARAM. IsPlus repeats these four values, so a new
		/// add tier must be added there too.
		/// </summary>
		static public bool IsAddParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM == self;
		}


		/// <summary>
		/// Mirrors IsAddParamCell with the SUB values. These four are exactly the values Reverce
		/// maps back to add cells.
		/// </summary>
		static public bool IsSubParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM == self;
		}

		/// <summary>
		/// Built from the two checks above, so stamina cells do not count even though they change a
		/// value.
		/// </summary>
		static public bool IsParamCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return IsAddParamCell(self) || IsSubParamCell(self);
		}

		/// <summary>
		/// True for both directions of stamina. IsPlus and IsMinus split these two apart.
		/// </summary>
		static public bool IsStaminaCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA == self
					|| SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA == self;
		}
		/// <summary>
		/// QUESTION counts as an event here, and ToChangeBalloonSpeite gives it the same sprite as
		/// EVENT.
		/// </summary>
		static public bool IsEventCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.EVENT == self
					|| SUGOROKU_CELL_EFFECT_TYPE.QUESTION == self;
		}
		static public bool IsItemCell(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM == self;
		}

		static public bool IsNone(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.NONE == self;
		}
		static public bool IsShuffle(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE == self;
		}

		/// <summary>
		/// Wider than IsAddParamCell: stamina-up and item cells also count as plus. EVENT,
		/// QUESTION, SHUFFLE and NONE are neither plus nor minus.
		/// </summary>
		static public bool IsPlus(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE == self
					|| SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA == self
					|| SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM == self;
		}
		/// <summary>
		/// Like IsPlus but with no counterpart to GET_ITEM. Every minus cell is either a sub-param
		/// cell or LOST_STAMINA.
		/// </summary>
		static public bool IsMinus(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE == self
					|| SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM == self
					|| SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA == self;
		}

		/// <summary>
		/// Swaps only parameter cells and keeps the tier number, e.g. ADD_PARAM_LARGE becomes
		/// SUB_PARAM_LARGE and back. Stamina, event, item and all other cells give NONE, not
		/// themselves.
		/// </summary>
		static public SUGOROKU_CELL_EFFECT_TYPE Reverce(this SUGOROKU_CELL_EFFECT_TYPE self)
		{
			switch (self)
			{
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL:
					return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL;
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM:
					return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM;
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE:
					return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE;
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM:
					return SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM;
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL:
					return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL;
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM:
					return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM;
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE:
					return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE;
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM:
					return SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM;
			}
			return SUGOROKU_CELL_EFFECT_TYPE.NONE;
		}

		/// <summary>
		/// paramType is used only for up cells, which show the icon of the raised parameter. Item,
		/// SHUFFLE, NONE and any other cell fall through to Place_none.
		/// </summary>
		static public string ToChangeBalloonSpeite(this SUGOROKU_CELL_EFFECT_TYPE self, PARAM_TYPE paramType)
		{
			switch (self)
			{

				// All four down tiers share one sprite, so the balloon does not show the size of
				// the drop.
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL:
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM:
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE:
				case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM:
					return AtlasConst.Town_Place_0001.Place_training_down;

				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL:
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM:
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE:
				case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM:
					// For up cells the sprite comes from paramType, not from the tier.
					// ADD_PARAM_SMALL and ADD_ALL_PARAM with the same paramType look the same.
					return paramType.ToSugorokuCellIconSpriteName();

				case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA:
					return AtlasConst.Town_Place_0001.Place_training_up_physical;
				case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA:
					return AtlasConst.Town_Place_0001.Place_training_down_physical;

				// Both cases return the same sprite, matching IsEventCell.
				case SUGOROKU_CELL_EFFECT_TYPE.QUESTION:
				case SUGOROKU_CELL_EFFECT_TYPE.EVENT:
					return AtlasConst.Town_Place_0001.Place_training_event;
			}

			return AtlasConst.Town_Place_0001.Place_none;
		}
	}
}
