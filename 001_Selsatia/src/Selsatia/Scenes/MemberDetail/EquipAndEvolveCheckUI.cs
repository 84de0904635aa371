/*
 * Shows a member's equipment and evolution state: each entry of UseEquipmentList goes to the plate
 * at the same index with its equip data, so mEquipmentPlateUIList needs at least as many plates,
 * then the evolution panel is filled.
 */
using UnityEngine;
using SydeRel;


namespace Selsatia.Scenes.MemberDetail
{
	public sealed class EquipAndEvolveCheckUI : CachableMonoBehaviour
	{
		[SerializeField] private EquipmentWithTitleCardUI[] mEquipmentPlateUIList;

		[SerializeField] private Evolution.EvolutionConditionUI mEvolutionConditionUI;


		public void SetDisp( Common.Users.MemberDataWithMst data )
		{
			data.UseEquipmentList.ForEach
			(
				( val, index ) =>
				{
					mEquipmentPlateUIList[index].SetDisp( val, data.GetEquipData( val ) );
				}
			);

			mEvolutionConditionUI.SetDisp( data );
		}
	}
}
