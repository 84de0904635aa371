/*
 * Loads the skill master CSV, from an asset bundle or from local resources, into one static array
 * of ClSkillMst records and offers lookups over it. Both loaders hand the TextAsset's text to
 * LoadFromCsv, which replaces the whole array, and only then invoke the caller's callback, so
 * lookups should wait for that callback. Items and Find read the shared array directly. The FindAt
 * and FindAllAt extension methods filter any list of records by a single field each. Until a
 * loader has run, the array is null.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	// マスター
	//
	public static class ClSkillTable
	{
        /// <summary>
        /// Shared by every member of the class; each load replaces it as a whole rather than
        /// appending, and it stays null until a load or the failure callback assigns it.
        /// </summary>
        private static ClSkillMst[] mTable;

        // Assets
        //
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // On failure the second callback still fires onLoaded, but mTable keeps what it held
            // before, which is empty if nothing was loaded yet.
            Loader.LoadAssetBundle<TextAsset>("Master/cl_skill.csv",
                (text) =>
                {
                    // A null asset is passed on as a null string rather than dereferenced.
                    LoadFromCsv((text != null) ? text.text : null);
                    // onLoaded runs only after LoadFromCsv has rebuilt mTable, so code in the
                    // callback can read Items at once.
                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClSkillMst[0]; }
                    onLoaded.Call();
                });
        }

        // Local
        //
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // The path has no file extension, unlike the asset-bundle path, and only one callback
            // is given, so this loader has no separate failure branch like the one in
            // LoadFromAssetBundle.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_skill",
                (text) =>
                {
                    LoadFromCsv((text != null) ? text.text : null);
                    onLoaded.Call();
                });
        }

        // Csv
        //
        public static void LoadFromCsv(string csv)
        {
            // When this check passes the table becomes an empty array, not null, so Array.Find in
            // Find returns null for every id instead of throwing.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClSkillMst[0];
                return;
            }

            // 改行コードで分割
            var lines = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // There is one record per line, in file order, and no header skip, so a header row in
            // the file also becomes a record. RemoveEmptyEntries drops only zero-length pieces
            // between consecutive '\n', so a line holding just spaces or '\r' still gets a record.
            mTable = new ClSkillMst[lines.Length];

            for (int n = 0; n < lines.Length; ++n)
            {
                // This is a plain comma split with no quoting. A comma inside a name or detail
                // shifts every later column: "1,Fire,Hot, fast,..." puts " fast" into column 3,
                // the skill class.
                var record = lines[n].Split(',');

                // Columns are read by fixed position, 0 to 20, and anything past column 20 is
                // ignored. ElementAtOrDefault yields null for an index past the end, so a short
                // line like "7,Heal" passes null for columns 2 to 20 instead of throwing.
                var m_skill_id = record.ElementAtOrDefault(0).ToIntOrDefault();
                var m_skill_name = record.ElementAtOrDefault(1);
                var m_skill_detail = record.ElementAtOrDefault(2);
                var m_skill_class = record.ElementAtOrDefault(3).ToEnumOrDefault<SKILL_CLASS>();
                var m_skill_type = record.ElementAtOrDefault(4).ToEnumOrDefault<SKILL_TYPE>();
                var m_param_type_1 = record.ElementAtOrDefault(5).ToEnumOrDefault<PARAM_TYPE>();
                var m_param_type_2 = record.ElementAtOrDefault(6).ToEnumOrDefault<PARAM_TYPE>();
                var m_param_type_3 = record.ElementAtOrDefault(7).ToEnumOrDefault<PARAM_TYPE>();
                var m_param_type_4 = record.ElementAtOrDefault(8).ToEnumOrDefault<PARAM_TYPE>();
                var m_value = record.ElementAtOrDefault(9).ToIntOrDefault();
                var m_rare = record.ElementAtOrDefault(10).ToEnumOrDefault<RARE>();
                var m_skill_power = record.ElementAtOrDefault(11).ToIntOrDefault();
                var m_active_timing = record.ElementAtOrDefault(12).ToEnumOrDefault<SKILL_ACTIVE_TIMING_TYPE>();
                var m_adaptation_type = record.ElementAtOrDefault(13).ToEnumOrDefault<ADAPTATION_TYPE>();
                var m_active_rate = record.ElementAtOrDefault(14).ToIntOrDefault();
                var m_active_num = record.ElementAtOrDefault(15).ToIntOrDefault();
                var m_skill_active_param_type = record.ElementAtOrDefault(16).ToEnumOrDefault<SKILL_ACTIVE_PARAM_TYPE>();
                var m_active_specify_1 = record.ElementAtOrDefault(17).ToIntOrDefault();
                var m_active_specify_2 = record.ElementAtOrDefault(18).ToIntOrDefault();
                // The overlap and inherit flags stay ints, which is why FindAtIsOverlap and
                // FindAtIsInherit take an int.
                var m_is_overlap = record.ElementAtOrDefault(19).ToIntOrDefault();
                var m_is_inherit = record.ElementAtOrDefault(20).ToIntOrDefault();

                // The arguments are positional and must follow the ClSkillMst constructor's
                // parameter order. Swapping two columns of the same type, such as two ints, would
                // still compile but store the values in the wrong fields.
                mTable[n] = new ClSkillMst
                (
                    m_skill_id,
                    m_skill_name,
                    m_skill_detail,
                    m_skill_class,
                    m_skill_type,
                    m_param_type_1,
                    m_param_type_2,
                    m_param_type_3,
                    m_param_type_4,
                    m_value,
                    m_rare,
                    m_skill_power,
                    m_active_timing,
                    m_adaptation_type,
                    m_active_rate,
                    m_active_num,
                    m_skill_active_param_type,
                    m_active_specify_1,
                    m_active_specify_2,
                    m_is_overlap,
                    m_is_inherit                
                );
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so element changes made through it are seen by Find.
        /// A later load swaps in a new array that callers holding the old one will not see.
        /// </summary>
        public static ClSkillMst[] Items
		{
			get
			{
				return mTable;
			}
		}

		/// <summary>
		/// It is static and marked new because a static class cannot override object.ToString, so
		/// it must be called as ClSkillTable.ToString(). Each record's own ToString is joined with
		/// "\n".
		/// </summary>
		public static new string ToString()
		{
			if( mTable.IsNullOrEmpty() )
			{
				return string.Empty;
			}

			return mTable.Select( ( c ) => c.ToString() ).ConcatWith( "\n" );
		}

		// FIND AT
        public static ClSkillMst FindAtSkillId( this IList<ClSkillMst> self, int skill_id )
        {
            // Each FindAt method passes one equality test on a single field to the list's Find and
            // returns one ClSkillMst. It accepts any IList of records, such as Items or a
            // FindAllAt result, so the filters can be chained.
            return self.Find( ( c ) => c.SkillId == skill_id );
        }
        public static ClSkillMst FindAtSkillName( this IList<ClSkillMst> self, string skill_name )
        {
            // String fields compare with ==, which in C# is ordinal, case-sensitive value
            // equality, so "Fire" does not match "fire" or "Fire ".
            return self.Find( ( c ) => c.SkillName == skill_name );
        }
        public static ClSkillMst FindAtSkillDetail( this IList<ClSkillMst> self, string skill_detail )
        {
            return self.Find( ( c ) => c.SkillDetail == skill_detail );
        }
        public static ClSkillMst FindAtSkillClass( this IList<ClSkillMst> self, SKILL_CLASS skill_class )
        {
            return self.Find( ( c ) => c.SkillClass == skill_class );
        }
        public static ClSkillMst FindAtSkillType( this IList<ClSkillMst> self, SKILL_TYPE skill_type )
        {
            return self.Find( ( c ) => c.SkillType == skill_type );
        }
        public static ClSkillMst FindAtParamType1( this IList<ClSkillMst> self, PARAM_TYPE param_type_1 )
        {
            return self.Find( ( c ) => c.ParamType1 == param_type_1 );
        }
        public static ClSkillMst FindAtParamType2( this IList<ClSkillMst> self, PARAM_TYPE param_type_2 )
        {
            return self.Find( ( c ) => c.ParamType2 == param_type_2 );
        }
        public static ClSkillMst FindAtParamType3( this IList<ClSkillMst> self, PARAM_TYPE param_type_3 )
        {
            return self.Find( ( c ) => c.ParamType3 == param_type_3 );
        }
        public static ClSkillMst FindAtParamType4( this IList<ClSkillMst> self, PARAM_TYPE param_type_4 )
        {
            return self.Find( ( c ) => c.ParamType4 == param_type_4 );
        }
        public static ClSkillMst FindAtValue( this IList<ClSkillMst> self, int value )
        {
            return self.Find( ( c ) => c.Value == value );
        }
        public static ClSkillMst FindAtRare( this IList<ClSkillMst> self, RARE rare )
        {
            return self.Find( ( c ) => c.Rare == rare );
        }
        public static ClSkillMst FindAtSkillPower( this IList<ClSkillMst> self, int skill_power )
        {
            return self.Find( ( c ) => c.SkillPower == skill_power );
        }
        public static ClSkillMst FindAtActiveTiming( this IList<ClSkillMst> self, SKILL_ACTIVE_TIMING_TYPE active_timing )
        {
            return self.Find( ( c ) => c.ActiveTiming == active_timing );
        }
        public static ClSkillMst FindAtAdaptationType( this IList<ClSkillMst> self, ADAPTATION_TYPE adaptation_type )
        {
            return self.Find( ( c ) => c.AdaptationType == adaptation_type );
        }
        public static ClSkillMst FindAtActiveRate( this IList<ClSkillMst> self, int active_rate )
        {
            return self.Find( ( c ) => c.ActiveRate == active_rate );
        }
        public static ClSkillMst FindAtActiveNum( this IList<ClSkillMst> self, int active_num )
        {
            return self.Find( ( c ) => c.ActiveNum == active_num );
        }
        public static ClSkillMst FindAtSkillActiveParamType( this IList<ClSkillMst> self, SKILL_ACTIVE_PARAM_TYPE skill_active_param_type )
        {
            return self.Find( ( c ) => c.SkillActiveParamType == skill_active_param_type );
        }
        public static ClSkillMst FindAtActiveSpecify1( this IList<ClSkillMst> self, int active_specify_1 )
        {
            return self.Find( ( c ) => c.ActiveSpecify1 == active_specify_1 );
        }
        public static ClSkillMst FindAtActiveSpecify2( this IList<ClSkillMst> self, int active_specify_2 )
        {
            return self.Find( ( c ) => c.ActiveSpecify2 == active_specify_2 );
        }
        public static ClSkillMst FindAtIsOverlap( this IList<ClSkillMst> self, int is_overlap )
        {
            return self.Find( ( c ) => c.IsOverlap == is_overlap );
        }
        public static ClSkillMst FindAtIsInherit( this IList<ClSkillMst> self, int is_inherit )
        {
            return self.Find( ( c ) => c.IsInherit == is_inherit );
        }

        // FIND ALL AT
        public static ClSkillMst[] FindAllAtSkillId( this IList<ClSkillMst> self, int skill_id )
        {
            // The FindAllAt methods use the same predicates as the FindAt ones but go through
            // FindAll and return an array rather than one record.
            return self.FindAll( ( c ) => c.SkillId == skill_id );
        }
        public static ClSkillMst[] FindAllAtSkillName( this IList<ClSkillMst> self, string skill_name )
        {
            return self.FindAll( ( c ) => c.SkillName == skill_name );
        }
        public static ClSkillMst[] FindAllAtSkillDetail( this IList<ClSkillMst> self, string skill_detail )
        {
            return self.FindAll( ( c ) => c.SkillDetail == skill_detail );
        }
        public static ClSkillMst[] FindAllAtSkillClass( this IList<ClSkillMst> self, SKILL_CLASS skill_class )
        {
            return self.FindAll( ( c ) => c.SkillClass == skill_class );
        }
        public static ClSkillMst[] FindAllAtSkillType( this IList<ClSkillMst> self, SKILL_TYPE skill_type )
        {
            return self.FindAll( ( c ) => c.SkillType == skill_type );
        }
        public static ClSkillMst[] FindAllAtParamType1( this IList<ClSkillMst> self, PARAM_TYPE param_type_1 )
        {
            return self.FindAll( ( c ) => c.ParamType1 == param_type_1 );
        }
        public static ClSkillMst[] FindAllAtParamType2( this IList<ClSkillMst> self, PARAM_TYPE param_type_2 )
        {
            return self.FindAll( ( c ) => c.ParamType2 == param_type_2 );
        }
        public static ClSkillMst[] FindAllAtParamType3( this IList<ClSkillMst> self, PARAM_TYPE param_type_3 )
        {
            return self.FindAll( ( c ) => c.ParamType3 == param_type_3 );
        }
        public static ClSkillMst[] FindAllAtParamType4( this IList<ClSkillMst> self, PARAM_TYPE param_type_4 )
        {
            return self.FindAll( ( c ) => c.ParamType4 == param_type_4 );
        }
        public static ClSkillMst[] FindAllAtValue( this IList<ClSkillMst> self, int value )
        {
            return self.FindAll( ( c ) => c.Value == value );
        }
        public static ClSkillMst[] FindAllAtRare( this IList<ClSkillMst> self, RARE rare )
        {
            return self.FindAll( ( c ) => c.Rare == rare );
        }
        public static ClSkillMst[] FindAllAtSkillPower( this IList<ClSkillMst> self, int skill_power )
        {
            return self.FindAll( ( c ) => c.SkillPower == skill_power );
        }
        public static ClSkillMst[] FindAllAtActiveTiming( this IList<ClSkillMst> self, SKILL_ACTIVE_TIMING_TYPE active_timing )
        {
            return self.FindAll( ( c ) => c.ActiveTiming == active_timing );
        }
        public static ClSkillMst[] FindAllAtAdaptationType( this IList<ClSkillMst> self, ADAPTATION_TYPE adaptation_type )
        {
            return self.FindAll( ( c ) => c.AdaptationType == adaptation_type );
        }
        public static ClSkillMst[] FindAllAtActiveRate( this IList<ClSkillMst> self, int active_rate )
        {
            return self.FindAll( ( c ) => c.ActiveRate == active_rate );
        }
        public static ClSkillMst[] FindAllAtActiveNum( this IList<ClSkillMst> self, int active_num )
        {
            return self.FindAll( ( c ) => c.ActiveNum == active_num );
        }
        public static ClSkillMst[] FindAllAtSkillActiveParamType( this IList<ClSkillMst> self, SKILL_ACTIVE_PARAM_TYPE skill_active_param_type )
        {
            return self.FindAll( ( c ) => c.SkillActiveParamType == skill_active_param_type );
        }
        public static ClSkillMst[] FindAllAtActiveSpecify1( this IList<ClSkillMst> self, int active_specify_1 )
        {
            return self.FindAll( ( c ) => c.ActiveSpecify1 == active_specify_1 );
        }
        public static ClSkillMst[] FindAllAtActiveSpecify2( this IList<ClSkillMst> self, int active_specify_2 )
        {
            return self.FindAll( ( c ) => c.ActiveSpecify2 == active_specify_2 );
        }
        public static ClSkillMst[] FindAllAtIsOverlap( this IList<ClSkillMst> self, int is_overlap )
        {
            return self.FindAll( ( c ) => c.IsOverlap == is_overlap );
        }
        public static ClSkillMst[] FindAllAtIsInherit( this IList<ClSkillMst> self, int is_inherit )
        {
            return self.FindAll( ( c ) => c.IsInherit == is_inherit );
        }

        // FIND
        public static ClSkillMst Find( int skill_id )
        {
            // Array.Find returns the first match in array order, which is file order, and null
            // when nothing matches, so if two lines share an id the earlier line wins. Array.Find
            // throws ArgumentNullException while mTable is still null, so a loader must have
            // finished first.
            return Array.Find( mTable, ( c ) => c.SkillId == skill_id );
        }
	}
}
