/*
 * Holds the member and a parameterless decided callback for the equipment top dialog, both fixed
 * at construction.
 */
using System;
using UnityEngine;


namespace Selsatia.Scenes.MemberDetail
{
	public sealed class EquipmentTopDialogUIData
	{
		public readonly Common.Users.MemberDataWithMst mMemberData;
		public readonly Action mDecided;

		public EquipmentTopDialogUIData
		(
			Common.Users.MemberDataWithMst memberData,
			Action onDecided
		)
		{
			this.mMemberData = memberData;
			this.mDecided = onDecided;
		}
	}
}
