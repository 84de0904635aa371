/*
 * Serializable record for one row of the cl_cut_event_news master, holding nine values in private
 * serialized fields behind read-only properties.
 */
using System;

using Selsatia.Common;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class ClCutEventNewsMst
    {
        // ファイル名 : cl_cut_event_news

        [SerializeField]
        private string _id;
        [SerializeField]
        private NEWS_TYPE _newsType;
        [SerializeField]
        private string _caption;
        [SerializeField]
        private string _body;
        [SerializeField]
        private string _textureName;
        [SerializeField]
        private string _speakerName;
        [SerializeField]
        private string _speakerSpriteName;
        [SerializeField]
        private string _categoryIconName;
        [SerializeField]
        private int _seasonStartPlay;

        /// <summary>
        /// The parameterless constructor leaves every field at its default, while the other sets
        /// all nine from the arguments in CSV column order, as ClCutEventNewsTable.LoadFromCsv
        /// passes them.
        /// </summary>
        public ClCutEventNewsMst() {}
        public ClCutEventNewsMst( string id, NEWS_TYPE news_type, string caption, string body, string texture_name, string speaker_name, string speaker_sprite_name, string category_icon_name, int season_start_play )
        {
            _id = id;
            _newsType = news_type;
            _caption = caption;
            _body = body;
            _textureName = texture_name;
            _speakerName = speaker_name;
            _speakerSpriteName = speaker_sprite_name;
            _categoryIconName = category_icon_name;
            _seasonStartPlay = season_start_play;
        }

        public string Id { get { return _id; } }
        public NEWS_TYPE NewsType { get { return _newsType; } }
        public string Caption { get { return _caption; } }
        public string Body { get { return _body; } }
        public string TextureName { get { return _textureName; } }
        public string SpeakerName { get { return _speakerName; } }
        public string SpeakerSpriteName { get { return _speakerSpriteName; } }
        public string CategoryIconName { get { return _categoryIconName; } }
        /// <summary>
        /// Read from the ninth CSV column, with 0 passed as the fallback when that column is
        /// missing.
        /// </summary>
        public int SeasonStartPlay { get { return _seasonStartPlay; } }

        /// <summary>
        /// Formatting is delegated to SelsatiaUtils.ToLogString, and ClCutEventNewsTable.ToString
        /// joins these strings one row per line.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString( this );
        }
    }
}
