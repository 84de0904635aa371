/*
 * Fills one side of an equipment comparison: SetDisp shows either an empty frame or the item card,
 * then the item name and each of the member's top parameters for the given equipment, all in the
 * plain window color. SetLabelColorType then recolors those parameter rows by comparing against
 * what the member currently wears in the same slot.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

#pragma warning disable 649

namespace Selsatia.Scenes.MemberDetail
{
	[Serializable]
	public sealed class EquipParamUI
	{
		[SerializeField] private Common.UIBase mEmptyFrameUI;
		[SerializeField] private Common.ItemCardUI mItemCardUI;
		[SerializeField] private Common.LabelUI   mNameUI;

		[SerializeField] private MemberList.MemberParamUI[] mParamUIList;


		/// <summary>
		/// Parameter rows are paired by index with UseParamListAtTopPosition, so mParamUIList needs
		/// at least that many entries.
		/// </summary>
		public void SetDisp( Common.Users.MemberDataWithMst memberData, Common.EquipDataWithMst equipData )
		{
			// empty系
			var isEmpty = equipData == null;

			mEmptyFrameUI.SetActive( isEmpty );
			mItemCardUI.SetActive( !isEmpty );

			// not empty
			if( !isEmpty )
			{
				mItemCardUI.SetDisp( equipData );
			}

			//	名前の反映
			mNameUI.SetText( equipData.GetNameOrDefault() );

			// パラメーターの反映
			memberData.UseParamListAtTopPosition.ForEach
			(
				( val, index ) =>
				{
					var paramUI = mParamUIList[ index ];
					paramUI.SetDisp( val, PARAM_RANK.NONE, equipData.GetParamValueOrDefault( val ) );
					// Every row is reset to the plain color here, which is why SetLabelColorType
					// has to run after this call for its colors to remain.
					paramUI.SetLabelColorType( Common.UILabelColor.Type.BLUE_WINDOW_FONT );
				}
			);
		}

		// SetDispのあとに呼びます
		public void SetLabelColorType( Common.Users.MemberDataWithMst memberData, Common.EquipDataWithMst equipData )
		{
			// With no equipment there is nothing to compare, and the rows keep the plain color
			// from SetDisp.
			if( equipData == null ) return;

			var type = equipData.EquipmentType;
			
			var prevEquipData = memberData.EquipList.Find( c => c.EquipmentType == type );

			memberData.UseParamListAtTopPosition.ForEach
			(
				( val, index ) =>
				{
					// No item in that slot counts as 0, so any positive value on the new
					// equipment, say 5, shows the up color.
					var prevValue = prevEquipData != null ? prevEquipData.GetParamValue( val ) : 0;
					var currentValue = equipData.GetParamValue( val );

					// For example, 10 to 12 shows the up colour, 12 to 10 the down colour, and an
					// unchanged value the plain window colour.
					var labelType = 
						prevValue < currentValue 
						? Common.UILabelColor.Type.UP_NUMBER_BLUE_WINDOW
						: currentValue < prevValue 
						? Common.UILabelColor.Type.DOWN_NUMBER_BLUE_WINDOW
						: Common.UILabelColor.Type.BLUE_WINDOW_FONT;

					var paramUI = mParamUIList[ index ];
					paramUI.SetLabelColorType( labelType );
				}
			);
		}
	}
}
