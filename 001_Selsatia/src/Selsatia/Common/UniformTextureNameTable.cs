/*
 * Maps a team id to the texture paths for one uniform's cap, helmet and shirt. A fixed array of
 * UniformTextureNameData is built once from three path templates and a key for each entry, and
 * Find scans that array for the entry whose TeamId matches. Ids 1 to 44 each appear once. Ids 13
 * to 44 come in pairs that share one key for cap and helmet and differ only in the shirt key's _01
 * or _02 suffix, so two uniforms of one team share headwear textures.
 */
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// Static and holding no state beyond the read-only table, so callers only ever use Find and
    /// never create or fill an instance.
    /// </summary>
    public static class UniformTextureNameTable
    {
        /// <summary>
        /// Cap texture template under the accessory head folder. The {0} slot is where each entry's
        /// key goes, and the same key is also given to the helmet template, so a cap and a helmet
        /// for one entry always come from one key.
        /// </summary>
        const string PATH_CAP = "3D/Models/acc/acc_textures/head/cap/acc_cap_{0}.png";
        /// <summary>
        /// Helmet texture template in a sibling folder to the cap one. The file name has the same
        /// shape as the cap's, acc_helmet_ plus the key, so adding a team means adding one texture
        /// in each of the two folders.
        /// </summary>
        const string PATH_HELMET = "3D/Models/acc/acc_textures/head/helmet/acc_helmet_{0}.png";
        /// <summary>
        /// Shirt texture template, kept under the character texture folder rather than the
        /// accessory folder. Its key is passed separately from the headwear key and usually carries
        /// a suffix such as _01 or _02; for example, entries 13 and 14 pass orijinal_a_01 and
        /// orijinal_a_02 here while both pass orijinal_a to the cap and helmet templates.
        /// </summary>
        const string PATH_SHIRT = "3D/Models/chara/chara_textures/common/ch_cmn_uniform_{0}.png";

        /// <summary>
        /// Lookup data, built once when the class is first used and shared by every caller. Each
        /// entry takes the id first, then the cap, helmet and shirt paths in that order, so the
        /// argument order must not be changed. The ids run from 1 to 44 without gaps or repeats.
        /// Entries for one team keep their pair of ids next to each other, with the odd id holding
        /// the _01 shirt and the even id holding the _02 shirt.
        /// </summary>
        static readonly UniformTextureNameData[] mTable =
        {
            new UniformTextureNameData(1,
                PATH_CAP.FormatWith("giants"),
                PATH_HELMET.FormatWith("giants"),
                PATH_SHIRT.FormatWith("giants_01")
            ),
            new UniformTextureNameData(2,
                PATH_CAP.FormatWith("swallows"),
                PATH_HELMET.FormatWith("swallows"),
                PATH_SHIRT.FormatWith("swallows_01")
            ),
            new UniformTextureNameData(3,
                PATH_CAP.FormatWith("baystars"),
                PATH_HELMET.FormatWith("baystars"),
                PATH_SHIRT.FormatWith("baystars_01")
            ),
            new UniformTextureNameData(4,
                PATH_CAP.FormatWith("dnagons"),
                PATH_HELMET.FormatWith("dnagons"),
                PATH_SHIRT.FormatWith("dnagons")
            ),
            new UniformTextureNameData(5,
                PATH_CAP.FormatWith("tigers"),
                PATH_HELMET.FormatWith("tigers"),
                PATH_SHIRT.FormatWith("tigers_01")
            ),
            new UniformTextureNameData(6,
                PATH_CAP.FormatWith("canp"),
                PATH_HELMET.FormatWith("canp"),
                PATH_SHIRT.FormatWith("canp")
            ),
            new UniformTextureNameData(7,
                PATH_CAP.FormatWith("buffaloes"),
                PATH_HELMET.FormatWith("buffaloes"),
                PATH_SHIRT.FormatWith("buffaloes_01")
            ),
            new UniformTextureNameData(8,
                PATH_CAP.FormatWith("hawks"),
                PATH_HELMET.FormatWith("hawks"),
                PATH_SHIRT.FormatWith("hawks_01")
            ),
            new UniformTextureNameData(9,
                PATH_CAP.FormatWith("fighters"),
                PATH_HELMET.FormatWith("fighters"),
                PATH_SHIRT.FormatWith("fighters_01")
            ),
            new UniformTextureNameData(10,
                PATH_CAP.FormatWith("manines"),
                PATH_HELMET.FormatWith("manines"),
                PATH_SHIRT.FormatWith("manines_01")
            ),
            new UniformTextureNameData(11,
                PATH_CAP.FormatWith("lions"),
                PATH_HELMET.FormatWith("lions"),
                PATH_SHIRT.FormatWith("lions_01")
            ),
            new UniformTextureNameData(12,
                PATH_CAP.FormatWith("eagles"),
                PATH_HELMET.FormatWith("eagles"),
                PATH_SHIRT.FormatWith("eagles_01")
            ),
            new UniformTextureNameData(13,
                PATH_CAP.FormatWith("orijinal_a"),
                PATH_HELMET.FormatWith("orijinal_a"),
                PATH_SHIRT.FormatWith("orijinal_a_01")
            ),
            new UniformTextureNameData(14,
                PATH_CAP.FormatWith("orijinal_a"),
                PATH_HELMET.FormatWith("orijinal_a"),
                PATH_SHIRT.FormatWith("orijinal_a_02")
            ),
            new UniformTextureNameData(15,
                PATH_CAP.FormatWith("orijinal_b"),
                PATH_HELMET.FormatWith("orijinal_b"),
                PATH_SHIRT.FormatWith("orijinal_b_01")
            ),
            new UniformTextureNameData(16,
                PATH_CAP.FormatWith("orijinal_b"),
                PATH_HELMET.FormatWith("orijinal_b"),
                PATH_SHIRT.FormatWith("orijinal_b_02")
            ),
            new UniformTextureNameData(17,
                PATH_CAP.FormatWith("orijinal_c"),
                PATH_HELMET.FormatWith("orijinal_c"),
                PATH_SHIRT.FormatWith("orijinal_c_01")
            ),
            new UniformTextureNameData(18,
                PATH_CAP.FormatWith("orijinal_c"),
                PATH_HELMET.FormatWith("orijinal_c"),
                PATH_SHIRT.FormatWith("orijinal_c_02")
            ),
            new UniformTextureNameData(19,
                PATH_CAP.FormatWith("orijinal_d"),
                PATH_HELMET.FormatWith("orijinal_d"),
                PATH_SHIRT.FormatWith("orijinal_d_01")
            ),
            new UniformTextureNameData(20,
                PATH_CAP.FormatWith("orijinal_d"),
                PATH_HELMET.FormatWith("orijinal_d"),
                PATH_SHIRT.FormatWith("orijinal_d_02")
            ),
            new UniformTextureNameData(21,
                PATH_CAP.FormatWith("orijinal_e"),
                PATH_HELMET.FormatWith("orijinal_e"),
                PATH_SHIRT.FormatWith("orijinal_e_01")
            ),
            new UniformTextureNameData(22,
                PATH_CAP.FormatWith("orijinal_e"),
                PATH_HELMET.FormatWith("orijinal_e"),
                PATH_SHIRT.FormatWith("orijinal_e_02")
            ),
            new UniformTextureNameData(23,
                PATH_CAP.FormatWith("orijinal_f"),
                PATH_HELMET.FormatWith("orijinal_f"),
                PATH_SHIRT.FormatWith("orijinal_f_01")
            ),
            new UniformTextureNameData(24,
                PATH_CAP.FormatWith("orijinal_f"),
                PATH_HELMET.FormatWith("orijinal_f"),
                PATH_SHIRT.FormatWith("orijinal_f_02")
            ),
            new UniformTextureNameData(25,
                PATH_CAP.FormatWith("orijinal_g"),
                PATH_HELMET.FormatWith("orijinal_g"),
                PATH_SHIRT.FormatWith("orijinal_g_01")
            ),
            new UniformTextureNameData(26,
                PATH_CAP.FormatWith("orijinal_g"),
                PATH_HELMET.FormatWith("orijinal_g"),
                PATH_SHIRT.FormatWith("orijinal_g_02")
            ),
            new UniformTextureNameData(27,
                PATH_CAP.FormatWith("orijinal_h"),
                PATH_HELMET.FormatWith("orijinal_h"),
                PATH_SHIRT.FormatWith("orijinal_h_01")
            ),
            new UniformTextureNameData(28,
                PATH_CAP.FormatWith("orijinal_h"),
                PATH_HELMET.FormatWith("orijinal_h"),
                PATH_SHIRT.FormatWith("orijinal_h_02")
            ),
            new UniformTextureNameData(29,
                PATH_CAP.FormatWith("orijinal_i"),
                PATH_HELMET.FormatWith("orijinal_i"),
                PATH_SHIRT.FormatWith("orijinal_i_01")
            ),
            new UniformTextureNameData(30,
                PATH_CAP.FormatWith("orijinal_i"),
                PATH_HELMET.FormatWith("orijinal_i"),
                PATH_SHIRT.FormatWith("orijinal_i_02")
            ),
            new UniformTextureNameData(31,
                PATH_CAP.FormatWith("orijinal_j"),
                PATH_HELMET.FormatWith("orijinal_j"),
                PATH_SHIRT.FormatWith("orijinal_j_01")
            ),
            new UniformTextureNameData(32,
                PATH_CAP.FormatWith("orijinal_j"),
                PATH_HELMET.FormatWith("orijinal_j"),
                PATH_SHIRT.FormatWith("orijinal_j_02")
            ),
            new UniformTextureNameData(33,
                PATH_CAP.FormatWith("orijinal_k"),
                PATH_HELMET.FormatWith("orijinal_k"),
                PATH_SHIRT.FormatWith("orijinal_k_01")
            ),
            new UniformTextureNameData(34,
                PATH_CAP.FormatWith("orijinal_k"),
                PATH_HELMET.FormatWith("orijinal_k"),
                PATH_SHIRT.FormatWith("orijinal_k_02")
            ),
            new UniformTextureNameData(35,
                PATH_CAP.FormatWith("orijinal_l"),
                PATH_HELMET.FormatWith("orijinal_l"),
                PATH_SHIRT.FormatWith("orijinal_l_01")
            ),
            new UniformTextureNameData(36,
                PATH_CAP.FormatWith("orijinal_l"),
                PATH_HELMET.FormatWith("orijinal_l"),
                PATH_SHIRT.FormatWith("orijinal_l_02")
            ),
            new UniformTextureNameData(37,
                PATH_CAP.FormatWith("orijinal_m"),
                PATH_HELMET.FormatWith("orijinal_m"),
                PATH_SHIRT.FormatWith("orijinal_m_01")
            ),
            new UniformTextureNameData(38,
                PATH_CAP.FormatWith("orijinal_m"),
                PATH_HELMET.FormatWith("orijinal_m"),
                PATH_SHIRT.FormatWith("orijinal_m_02")
            ),
            new UniformTextureNameData(39,
                PATH_CAP.FormatWith("orijinal_n"),
                PATH_HELMET.FormatWith("orijinal_n"),
                PATH_SHIRT.FormatWith("orijinal_n_01")
            ),
            new UniformTextureNameData(40,
                PATH_CAP.FormatWith("orijinal_n"),
                PATH_HELMET.FormatWith("orijinal_n"),
                PATH_SHIRT.FormatWith("orijinal_n_02")
            ),
            new UniformTextureNameData(41,
                PATH_CAP.FormatWith("orijinal_o"),
                PATH_HELMET.FormatWith("orijinal_o"),
                PATH_SHIRT.FormatWith("orijinal_o_01")
            ),
            new UniformTextureNameData(42,
                PATH_CAP.FormatWith("orijinal_o"),
                PATH_HELMET.FormatWith("orijinal_o"),
                PATH_SHIRT.FormatWith("orijinal_o_02")
            ),
            new UniformTextureNameData(43,
                PATH_CAP.FormatWith("orijinal_p"),
                PATH_HELMET.FormatWith("orijinal_p"),
                PATH_SHIRT.FormatWith("orijinal_p_01")
            ),
            new UniformTextureNameData(44,
                PATH_CAP.FormatWith("orijinal_p"),
                PATH_HELMET.FormatWith("orijinal_p"),
                PATH_SHIRT.FormatWith("orijinal_p_02")
            ),
        };

        /// <summary>
        /// Gets the texture set for one team id. The table is searched on every call, and for 44
        /// entries that costs little. What comes back for an id outside 1 to 44 is decided by the
        /// Find extension it calls.
        /// </summary>
        public static UniformTextureNameData Find(int teamId)
        {
            // Compares only TeamId, so array order does not affect which entry is chosen as long
            // as ids stay unique; adding a second entry with an existing id would leave the choice
            // to Find.
            return mTable.Find(c => c.TeamId == teamId);
        }
    }
}
