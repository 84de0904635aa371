/*
 * Wraps a retired member with its master data. When the retire record names an item, it also
 * builds the equipment that card carried, graded from the record's total parameter.
 */
using UnityEngine;

using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	public class RetireMemberWithMst
	{
		MemberDataWithMst mMemberDataWithMst;
		EquipDataWithMst  mEquipDataWithMst;
	
		public RetireMemberWithMst(NewMemberData memberData, SeasonRetireData seasonRetireData)
		{
			mMemberDataWithMst = new MemberDataWithMst(memberData);
			
			// With no record, or an item_id of 0, EquipData stays null.
			if(seasonRetireData == null || seasonRetireData.item_id == 0)
				return;
			
			var equipData      = new EquipData{equip_id = seasonRetireData.item_id, base_card_id = seasonRetireData.card_id};
			mEquipDataWithMst  = new EquipDataWithMst(equipData);
			
			var totalParam     = (int)seasonRetireData.equip_total_param;
			var item           = ClEquipGradeTable.Items.FindAtTotalValue(totalParam);			
			// If no grade row matches the total, the grade falls back to 0.
			var grade          = item != null ? item.Id : 0;			
			mEquipDataWithMst.SetGrade(grade);
		}
		
		public MemberDataWithMst MemberData {get{return mMemberDataWithMst;}}
		public EquipDataWithMst  EquipData  {get{return mEquipDataWithMst;}	}
	}	
}
