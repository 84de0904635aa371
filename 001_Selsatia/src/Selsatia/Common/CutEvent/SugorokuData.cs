/*
 * Wraps a cut-event master record and exposes its event id, texture path and a body text that is
 * prepared once and then read page by page. The constructor turns literal backslash-n pairs into
 * real newlines. One of the ReplaceBody overloads then fills in the body and splits it into lines,
 * each ending in a newline. TextPageCount and GetText read that line list, which only ReplaceBody
 * sets, so a ReplaceBody call must come before them.
 */
using System;
using System.Text;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.CutEvent
{
	public class SugorokuData
    {
        public static string SUGOROKU_TEXTURE_PATH       { get { return "Textures/CutEvent/Sugoroku/"; } }
        public static string SUGOROKU_DUMMY_TEXTURE      { get { return "Textures/CutEvent/Sugoroku/dummy"; } }
        /// <summary>
        /// Number of lines per page: both TextPageCount and GetText group the split body in threes.
        /// </summary>
        public static int SUGOROKU_TEXT_COLMUN { get { return 3; } }
        /// <summary>
        /// Format template whose {0} receives the whole body, so a single colour tag encloses every
        /// line.
        /// </summary>
        public static string TEXT_COLOR                  { get { return "[000000]{0}[-]"; } }
        public static string REPLACE_NPC_NAME            { get { return "%npc_name%"; } }
        public static string REPLACE_PLAYER_NAME         { get { return "%player_name%"; } }
        public static string REPLACE_HIT_POW             { get { return "%hit_pow%"; } }
        public static string REPLACE_HIT_TECH            { get { return "%hit_tech%"; } }
        public static string REPLACE_SPEED               { get { return "%speed%"; } }
        public static string REPLACE_THROW_POW           { get { return "%throw_pow%"; } }
        public static string REPLACE_THROW_TECH          { get { return "%throw_tech%"; } }
        public static string REPLACE_THROW_CHANGE        { get { return "%throw_change%"; } }
        public static string REPLACE_DEF                 { get { return "%defense%"; } }
        public static string REPLACE_ALL_PARAM           { get { return "%all_param%"; } }
        public static string REPLACE_STAMINA             { get { return "%stamina%"; } }
        public static string REPLACE_DP                  { get { return "%draft_point%"; } }
        public static string REPLACE_TENSION             { get { return "%tension%"; } }
        public static string REPLACE_SKILL               { get { return "%skill%"; } }
        public static string REPLACE_TARGET_PARAM        { get { return "%target_param%"; } }
        public static string REPLACE_CHANGE_PARAM        { get { return "%change_param%"; } }
        public static string REPLACE_RELIABILITY        { get { return "%reliability%"; } }

		public int EventID                      { get { return this.mMst.EventId; } }
        public string Body			            { get; private set; }
		public string MainTextureName           { get { return SUGOROKU_TEXTURE_PATH + this.mMst.TextureName; } }
		
        ClCutEventSugorokuMst mMst;
        private string[] mTextList;

		public SugorokuData (ClCutEventSugorokuMst data)
		{
            this.mMst = data;
            // Only the two-character escape sequence is converted here; any real newlines already
            // in the body stay as they are.
            this.Body = data.Body.Replace("\\n", "\n");
        }

        /// <summary>
        /// Ceiling division of lines by three: 7 lines gives (7+2)/3 = 3 pages, 3 lines gives 1
        /// page, and no lines gives 0.
        /// </summary>
        public int TextPageCount { get { return (mTextList.Length + SUGOROKU_TEXT_COLMUN - 1) / SUGOROKU_TEXT_COLMUN; } }

        public void ReplaceBody(params object[] args)
        {
            if (args.Length > 0)
            {
                // The body itself serves as the format string. With no arguments this step is
                // skipped, so braces in the text are left untouched.
                this.Body = string.Format(this.Body, args);
            }
            this.mTextList = this.Body.Split("\n");
            for (int i = 0; i < this.mTextList.Length; i++)
            {
                // Each line gets its newline back, so lines that GetText joins keep their breaks;
                // GetText trims only the last one.
                this.mTextList[i] += "\n";
            }
        }

        public void ReplaceBody(System.Collections.Generic.Dictionary<string, string> table)
        {
            // Keys are replaced one after another in the dictionary's enumeration order, so a
            // value inserted by an earlier key can still be matched by a later key.
            table.ForEach(
                (data) =>
                {
                    this.Body = this.Body.Replace(data.Key, data.Value);
                }
            );

            this.Body = TEXT_COLOR.FormatWith(this.Body);
            
            // The colour wrap happens before the split, so the opening tag ends up on the first
            // line and the closing tag on the last.
            this.mTextList = this.Body.Split("\n");
            for (int i = 0; i < this.mTextList.Length; i++)
            {
                this.mTextList[i] += "\n";
            }
        }

        public string GetText( int pageIndex )
        {
            var limit   = SugorokuData.SUGOROKU_TEXT_COLMUN;
            // Example: pageIndex 1 reads indices 3, 4 and 5. Indices past the end are skipped, so
            // a page beyond the text returns an empty string.
            var start   = pageIndex * limit;

            var builder = new StringBuilder();
            for(var i = 0; i < limit; i++ )
            {
                var index = start + i;
                if( index < this.mTextList.Length )
                {
                    builder.Append(this.mTextList[ index ]);
                }
            }

            // Removes every trailing newline, including those of empty lines at the end of the
            // page, not just the one added to the last line.
            var result = builder.ToString().TrimEnd( new char[]{ '\n' } );
            return result;
        }
    }
}
