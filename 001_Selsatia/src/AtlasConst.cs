public static partial class AtlasConst
{
    private static readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.ICollection<string>> mTable;

    /// <summary>
    /// Builds the lookup once, the first time AtlasConst is touched. Dictionary.Add throws
    /// ArgumentException on a repeated key, so each atlas name may be registered only once or the
    /// type fails to initialise.
    /// </summary>
    static AtlasConst()
    {
        // Filled in a local first and published to mTable only once every entry is added, so
        // mTable is never seen half-filled.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.ICollection<string>> dictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.ICollection<string>>();
        // Reading AdditiveUI.List runs that nested class's static initialisers first, so the array
        // it returns is already populated.
        dictionary.Add("AdditiveUI", AtlasConst.AdditiveUI.List);
        dictionary.Add("Character", AtlasConst.Character.List);
        dictionary.Add("CommonUI", AtlasConst.CommonUI.List);
        dictionary.Add("EquipUI", AtlasConst.EquipUI.List);
        dictionary.Add("FrontUI", AtlasConst.FrontUI.List);
        dictionary.Add("Item", AtlasConst.Item.List);
        dictionary.Add("MemberPlateEffectUI", AtlasConst.MemberPlateEffectUI.List);
        dictionary.Add("ObjectTexture", AtlasConst.ObjectTexture.List);
        dictionary.Add("PetMark", AtlasConst.PetMark.List);
        dictionary.Add("ShadowUI", AtlasConst.ShadowUI.List);
        dictionary.Add("TeamLogo", AtlasConst.TeamLogo.List);
        dictionary.Add("TownCharaDetailIcon", AtlasConst.TownCharaDetailIcon.List);
        dictionary.Add("TownCharaLeaveIcon", AtlasConst.TownCharaLeaveIcon.List);
        dictionary.Add("TownCharaNewComerIcon", AtlasConst.TownCharaNewComerIcon.List);
        dictionary.Add("Amusement_0001", AtlasConst.Amusement_0001.List);
        dictionary.Add("Eat_0001", AtlasConst.Eat_0001.List);
        dictionary.Add("Other_0001", AtlasConst.Other_0001.List);
        dictionary.Add("Public_0001", AtlasConst.Public_0001.List);
        dictionary.Add("Sale_0001", AtlasConst.Sale_0001.List);
        dictionary.Add("Service_0001", AtlasConst.Service_0001.List);
        dictionary.Add("Stadium_0001", AtlasConst.Stadium_0001.List);
        dictionary.Add("Town_BG_Autumn", AtlasConst.Town_BG_Autumn.List);
        dictionary.Add("Town_BG_Spring", AtlasConst.Town_BG_Spring.List);
        dictionary.Add("Town_BG_Summer", AtlasConst.Town_BG_Summer.List);
        dictionary.Add("Town_BG_Winter", AtlasConst.Town_BG_Winter.List);
        dictionary.Add("Town_Place_0001", AtlasConst.Town_Place_0001.List);
        dictionary.Add("Town_Place_0002", AtlasConst.Town_Place_0002.List);
        // The table holds the same array instances each nested List returns, not copies.
        AtlasConst.mTable = dictionary;
    }

    /// <summary>
    /// Sprite names for the AdditiveUI atlas, plus format helpers that rebuild those names from
    /// their parts.
    /// </summary>
    public static class AdditiveUI
    {
        /// <summary>
        /// Matches the key this atlas is registered under in mTable. It is not itself a sprite name
        /// and is left out of mList.
        /// </summary>
        public static readonly string ATLAS_NAME = "AdditiveUI";
        public static readonly string draft_button_research = "draft_button_research";
        public static readonly string draft_button_research_2 = "draft_button_research_2";
        public static readonly string order_button_change = "order_button_change";
        public static readonly string Place_training_up_1_f = "Place_training_up_1_f";
        public static readonly string Place_training_up_2_f = "Place_training_up_2_f";
        public static readonly string Place_training_up_3_f = "Place_training_up_3_f";
        public static readonly string Place_training_up_4_f = "Place_training_up_4_f";
        public static readonly string rarity_frame_1 = "rarity_frame_1";
        public static readonly string rarity_frame_2 = "rarity_frame_2";
        public static readonly string rarity_frame_3 = "rarity_frame_3";
        public static readonly string rarity_frame_4 = "rarity_frame_4";
        public static readonly string rarity_frame_5 = "rarity_frame_5";
        public static readonly string sugoroku_gauge_foreground_1 = "sugoroku_gauge_foreground_1";
        public static readonly string sugoroku_gauge_foreground_2 = "sugoroku_gauge_foreground_2";
        public static readonly string sugoroku_gauge_foreground_3 = "sugoroku_gauge_foreground_3";
        public static readonly string sugoroku_gauge_foreground_4 = "sugoroku_gauge_foreground_4";
        public static readonly string sugoroku_physical_gauge_on = "sugoroku_physical_gauge_on";
        public static readonly string town_button_build = "town_button_build";
        public static readonly string tutorial_arrow = "tutorial_arrow";

        /// <summary>
        /// Static initialisers run in textual order, so this array must stay below the fields it
        /// reads. Moved above them, it would hold nulls.
        /// </summary>
        private static readonly string[] mList = new string[]
        {
            draft_button_research,
            draft_button_research_2,
            order_button_change,
            Place_training_up_1_f,
            Place_training_up_2_f,
            Place_training_up_3_f,
            Place_training_up_4_f,
            rarity_frame_1,
            rarity_frame_2,
            rarity_frame_3,
            rarity_frame_4,
            rarity_frame_5,
            sugoroku_gauge_foreground_1,
            sugoroku_gauge_foreground_2,
            sugoroku_gauge_foreground_3,
            sugoroku_gauge_foreground_4,
            sugoroku_physical_gauge_on,
            town_button_build,
            tutorial_arrow,
        };

        /// <summary>
        /// For example, ("draft", "research") gives "draft_button_research". Results are not
        /// checked against mList, so any argument pair is accepted.
        /// </summary>
        public static string get_button(object arg0, object arg1)
        {
            return string.Format("{0}_button_{1}", arg0, arg1);
        }

        /// <summary>
        /// Joins three parts with underscores. For example, ("order", "button", "change") gives
        /// "order_button_change".
        /// </summary>
        public static string get_(object arg0, object arg1, object arg2)
        {
            return string.Format("{0}_{1}_{2}", arg0, arg1, arg2);
        }

        /// <summary>
        /// Like get_ but with "_2" appended. For example, ("draft", "button", "research") gives
        /// "draft_button_research_2".
        /// </summary>
        public static string get_2(object arg0, object arg1, object arg2)
        {
            return string.Format("{0}_{1}_{2}_2", arg0, arg1, arg2);
        }

        /// <summary>
        /// For example, 3 gives "Place_training_up_3_f". Only 1 to 4 match a listed sprite.
        /// </summary>
        public static string get_Place_training_up_f(object arg0)
        {
            return string.Format("Place_training_up_{0}_f", arg0);
        }

        /// <summary>
        /// For example, ("sugoroku", "gauge", "foreground") gives "sugoroku_gauge_foreground_1".
        /// get_3 and get_4 differ only in the suffix.
        /// </summary>
        public static string get_1(object arg0, object arg1, object arg2)
        {
            return string.Format("{0}_{1}_{2}_1", arg0, arg1, arg2);
        }

        public static string get_3(object arg0, object arg1, object arg2)
        {
            return string.Format("{0}_{1}_{2}_3", arg0, arg1, arg2);
        }

        public static string get_4(object arg0, object arg1, object arg2)
        {
            return string.Format("{0}_{1}_{2}_4", arg0, arg1, arg2);
        }

        /// <summary>
        /// For example, 5 gives "rarity_frame_5", while 6 gives "rarity_frame_6", which is not in
        /// mList. A null argument formats as empty, giving "rarity_frame_".
        /// </summary>
        public static string get_rarity_frame(object arg0)
        {
            return string.Format("rarity_frame_{0}", arg0);
        }

        /// <summary>
        /// Listed names exist only for 1 to 4.
        /// </summary>
        public static string get_sugoroku_gauge_foreground(object arg0)
        {
            return string.Format("sugoroku_gauge_foreground_{0}", arg0);
        }

        /// <summary>
        /// For example, ("physical", "gauge", "on") gives "sugoroku_physical_gauge_on".
        /// </summary>
        public static string get_sugoroku(object arg0, object arg1, object arg2)
        {
            return string.Format("sugoroku_{0}_{1}_{2}", arg0, arg1, arg2);
        }

        /// <summary>
        /// Exposes the backing array as ICollection. Because arrays are fixed size, Add, Remove and
        /// Clear through this interface throw NotSupportedException.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List => mList;
    }

    public static class Character
    {
        /// <summary>
        /// Same role as AdditiveUI.ATLAS_NAME: the mTable key, and not part of mList.
        /// </summary>
        public static readonly string ATLAS_NAME = "Character";
        public static readonly string chara_digest_commentator = "chara_digest_commentator";
        public static readonly string chara_mayor = "chara_mayor";
        public static readonly string chara_owne_mission_gm = "chara_owne_mission_gm";
        public static readonly string chara_owner = "chara_owner";
        public static readonly string chara_secretary = "chara_secretary";
        public static readonly string chara_secretary_bust = "chara_secretary_bust";

        /// <summary>
        /// Must follow the string fields above, for the same initialisation-order reason as in
        /// AdditiveUI.
        /// </summary>
        private static readonly string[] mList = new string[]
        {
            chara_digest_commentator,
            chara_mayor,
            chara_owne_mission_gm,
            chara_owner,
            chara_secretary,
            chara_secretary_bust
        };

        /// <summary>
        /// For example, "mayor" gives "chara_mayor". "secretary_bust" gives "chara_secretary_bust",
        /// since the argument is inserted as it stands.
        /// </summary>
        public static string get_chara(object arg0)
        {
            return string.Format("chara_{0}", arg0);
        }

        /// <summary>
        /// The same array the static constructor stores under "Character" in mTable.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List => mList;
    }
}
