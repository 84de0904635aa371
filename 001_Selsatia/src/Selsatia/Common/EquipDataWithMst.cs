/*
 * Wraps one equipment record from the server together with the master rows it points to
 * (equipment, base character and grade), and exposes it both as equipment and as a generic
 * inventory item through IItemData. Set resolves the masters and derives the grade, and both the
 * constructor and the refreshes in MngEquipData go through it. Grade starts as the id of the grade
 * row that matches the summed stats. The name, sprite and frame getters read Grade or that grade
 * row on every access and do not cache their strings.
 */
namespace Selsatia.Common
{
    using System;
    using SydeRel;
    using LordaNia;

    public sealed class EquipDataWithMst : IItemData
    {
        /// <summary>
        /// Raw server record. Every stat and id getter reads straight from it, so one Set call
        /// changes them all at once.
        /// </summary>
        private LordaNia.EquipData mData;
        private LordaNia.ClEquipMst mEquipMst;
        private LordaNia.ClNewCharacterMst mBaseCharacterMst;
        private LordaNia.ClEquipGradeMst mEquipGradeMst;
        
        public EquipDataWithMst(LordaNia.EquipData data)
        {
            this.Set(data);
        }
        
        public ulong EquipUniqueId
        {
            get { return this.mData.equip_unique_id; }
        }
        
        public uint UserId
        {
            get { return this.mData.user_id; }
        }
        
        public ulong EquipMemberId
        {
            get { return this.mData.equip_member_id; }
        }
        
        public ulong EquipId
        {
            get { return this.mData.equip_id; }
        }
        
        public int HitTech
        {
            get { return this.mData.hit_tech; }
        }
        
        public int HitPower
        {
            get { return this.mData.hit_power; }
        }
        
        public int Speed
        {
            get { return this.mData.speed; }
        }
        
        public int ThrowTech
        {
            get { return this.mData.throw_tech; }
        }
        
        public int ThrowPower
        {
            get { return this.mData.throw_power; }
        }
        
        public int ThrowChangeBall
        {
            get { return this.mData.throw_change_ball; }
        }
        
        public int Defense
        {
            get { return this.mData.defense; }
        }
        
        public uint SellPrice
        {
            get { return this.mData.sell; }
        }
        
        public int BaseCardId
        {
            get { return (int)this.mData.base_card_id; }
        }
        
        /// <summary>
        /// Set fills this from the grade master. SetGrade can override it afterwards without
        /// touching EquipGradeMst, so Grade and EquipGradeMst.Id may differ until the next Set.
        /// </summary>
        public int Grade { get; private set; }
        
        public string Name
        {
            get { return this.GetName(); }
        }

        public string MultilineName
        {
            get { return this.GetMultilineName(); }
        }

        public EQUIPMENT_TYPE EquipmentType
        {
            get { return this.mEquipMst.EquipmentType; }
        }
        
        public string FrameSpriteName
        {
            get { return this.GetFrameSpriteName(); }
        }
        
        public string SpriteName
        {
            get { return this.GetSpriteName(); }
        }
        
        public LordaNia.ClNewCharacterMst BaseCharacterMst
        {
            get { return this.mBaseCharacterMst; }
        }
        
        public bool IsEquipping
        {
            // An item counts as worn when equip_member_id is nonzero; zero means no member holds
            // it.
            get { return !this.mData.equip_member_id.Equals(0UL); }
        }

        public bool IsNotEquipping
        {
            get { return !this.IsEquipping; }
        }
        
        public int TotalValue
        {
            get { return this.GetTotalValue(); }
        }
        
        public LordaNia.ClEquipGradeMst EquipGradeMst
        {
            get { return this.mEquipGradeMst; }
        }

        public ulong UniqueId
        {
            get { return this.EquipUniqueId; }
        }
        
        public string ItemName
        {
            get { return Name; }
        }
        
        public string ItemDetail
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Set always makes this 1 and Sell only lowers it, so it is 1 or 0. A value of 0 means the
        /// item was sold and IsHave is false.
        /// </summary>
        public uint HaveCount { get; private set; }
        public uint MaxCount
        {
            // Together with CanHaveMulti returning false, each equipment record stands for exactly
            // one item in the item interface.
            get { return 1u; }
        }
        
        public SELL_POINT_TYPE SellPointType
        {
            get { return this.mEquipMst.SellPointType; }
        }

        public string AtlasName
        {
            get { return AtlasConst.EquipUI.ATLAS_NAME; }
        }

        public bool IsHave
        {
            get { return 0u < this.HaveCount; }
        }
        
        public int SortId
        {
            get { return this.mEquipMst.SortId; }
        }

        public ItemCategoryType ItemCategoryType
        {
            get { return Common.ItemCategoryType.EQUIP; }
        }
        
        public bool CanUse
        {
            get { return false; }
        }
        
        public bool CanHaveMulti
        {
            get { return false; }
        }
        
        public int Rare
        {
            // Fixed at 1 for every equipment; the frame sprite varies by Grade instead.
            get { return 1; }
        }
        
        public PARAM_TYPE[] ParamTypeList
        {
            get { return this.EquipmentType.ToParamTypeList(); }
        }
        
        public string FrameAtlasName
        {
            get { return AtlasConst.Item.ATLAS_NAME; }
        }

        public void Set(LordaNia.EquipData data)
        {
            this.mData = data;
            // mEquipMst must be assigned before the TotalValue call below, because TotalValue
            // reads EquipmentType from it and reads the stats from mData.
            this.mEquipMst = LordaNia.ClEquipTable.Find((int)data.equip_id);
            this.mBaseCharacterMst = LordaNia.ClNewCharacterTable.Find(data.base_card_id);
            // The grade row is picked by the summed stats from GetTotalValue. For example, a
            // batter item with HitPower 8, HitTech 6, Speed 4 and Defense 2 looks up a total of
            // 20.
            this.mEquipGradeMst = LordaNia.ClEquipGradeTable.Items.FindAtTotalValue(this.TotalValue);
            // Resets the owned count, so refreshing an item that was sold through Sell makes it
            // count as owned again.
            this.HaveCount = 1u;
            // Takes the matched row's Id, replacing any value given earlier by SetGrade.
            this.Grade = mEquipGradeMst.Id;
        }
        
        public void SetGrade(int grade)
        {
            this.Grade = grade;
        }

        public int GetParamValue(PARAM_TYPE paramType)
        {
            // Maps each stat kind to its getter; any PARAM_TYPE not listed falls through to return
            // 0.
            switch (paramType)
            {
                case (PARAM_TYPE.HIT_POWER): { return HitPower; }
                case (PARAM_TYPE.HIT_TECH): { return HitTech; }
                case (PARAM_TYPE.SPEED): { return Speed; }
                case (PARAM_TYPE.THROW_POWER): { return ThrowPower; }
                case (PARAM_TYPE.THROW_TECH): { return ThrowTech; }
                case (PARAM_TYPE.THROW_CHANGE_BALL): { return ThrowChangeBall; }
                case (PARAM_TYPE.DEFENSE): { return Defense; }
            }
            
            return 0;
        }
        
        private string GetName()
        {
            // The equipment master's Name is used as a format pattern, filled with the grade name
            // first and the base character's full name (via GetFullNameOrDefault) second.
            return this.mEquipMst.Name.FormatWith(this.EquipGradeMst.Name, this.mBaseCharacterMst.GetFullNameOrDefault());
        }

        private string GetMultilineName()
        {
            // Same as GetName, except that a line break is appended to the grade name, so the text
            // after it starts on a new line.
            return this.mEquipMst.Name.FormatWith(this.EquipGradeMst.Name + "\n", this.mBaseCharacterMst.GetFullNameOrDefault());
        }

        private int GetTotalValue()
        {
            // Pitcher equipment sums the throw-side stats plus Defense, and batter equipment sums the
            // hit-side stats plus Defense. Example: ThrowPower 10, ThrowTech 5, ThrowChangeBall 3
            // and Defense 2 give 20. Any other type gives 0.
            switch (EquipmentType) {
                case (EQUIPMENT_TYPE.PITCHER_GLOVE):
                case (EQUIPMENT_TYPE.BALL):
                case (EQUIPMENT_TYPE.CAP):
                case (EQUIPMENT_TYPE.SPIKE):
                    return ThrowPower + ThrowTech + ThrowChangeBall + Defense;
                case (EQUIPMENT_TYPE.BATTER_GLOVE):
                case (EQUIPMENT_TYPE.BAT):
                case (EQUIPMENT_TYPE.HELMET):
                case (EQUIPMENT_TYPE.UNDERSHIRT):
                    return HitPower + HitTech + Speed + Defense;
            }
            
            return 0;
        }
        
        private string GetSpriteName()
        {
            // Joins the type's sprite prefix with Grade passed through ZeroFill(4). The sprite
            // therefore follows Grade, including an override from SetGrade.
            return string.Format("{0}_{1}", this.EquipmentType.ToSpriteName(), this.Grade.ZeroFill(4));
        }
        
        private string GetFrameSpriteName()
        {
            // Grade 3, for example, gives "reward_rare_3".
            return string.Format("reward_rare_{0}", this.Grade);
        }

        public void Sell(uint num)
        {
            // Clamps at zero instead of wrapping the unsigned count: HaveCount 1 minus 3 gives 0,
            // and minus 0 leaves 1.
            HaveCount = num >= HaveCount ? 0u : HaveCount - num;
        }
    }
    
    /// <summary>
    /// Null-tolerant helpers for callers that show a slot which may hold no equipment.
    /// </summary>
    public static class EquipDataWithMstExtensions
    {
        public static string GetNameOrDefault(this EquipDataWithMst self)
        {
            // A null item shows a fixed system text in place of a name.
            return self != null ? self.Name : SYSTEM_TEXT_ID.Equipment_0015.ToText();
        }
        
        public static string GetSpriteNameOrDefault(this EquipDataWithMst self)
        {
            return self != null ? self.SpriteName : string.Empty;
        }
        
        public static int GetParamValueOrDefault(this EquipDataWithMst self, PARAM_TYPE paramType)
        {
            return self != null ? self.GetParamValue(paramType) : 0;
        }
        
        public static EquipDataWithMst[] FindAllAtEquipmentType(this System.Collections.Generic.IList<EquipDataWithMst> self, EQUIPMENT_TYPE equipmentType)
        {
            // Returns a new array of the items whose equipment type matches; items of other types
            // are left out.
            return self.FindAll(c => c.EquipmentType == equipmentType);
        }
    }
}
