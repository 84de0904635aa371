/*
 * Wraps one news master record, plus an optional character master, into the values the news
 * cut-event screen shows. The body text is formatted with the caller's arguments once, at
 * construction. The other text and asset values are read from the master on each access, and
 * texture names get the news texture folder in front.
 */
using System;
using LordaNia;
using SydeRel;


namespace Selsatia.Common.CutEvent
{
	[Serializable]
	public class CutEventNewsData
	{
		public static string NEWS_TEXTURE_PATH
		{
			get
			{
				return "Textures/CutEvent/News/";
			}
		}

		private ClCutEventNewsMst NewsMst
		{
			get;
			set;
		}
		
		private ClNewCharacterMst CharaMst
		{
			get;
			set;
		}

		public string Title
		{
			get
			{
				return SelsatiaUtils.TrimDoubleQuote( NewsMst.Caption );
			}
		}

		public string Content
		{
			get;
			private set;
		}

		public string SpeakerName
		{
			get
			{
				return SelsatiaUtils.TrimDoubleQuote( NewsMst.SpeakerName );
			}
		}

		public string SpeakerSpriteName
		{
			get
			{
				return NewsMst.SpeakerSpriteName;
			}
		}

		public string CategoryIconName
		{
			get
			{
				return NewsMst.CategoryIconName;
			}
		}

		public string TextureName
		{
			get
			{
				// A master TextureName of "n01" gives "Textures/CutEvent/News/n01"; if that fails
				// to load, the UI falls back to NEWS_DUMMY_TEXTURE.
				return NEWS_TEXTURE_PATH + NewsMst.TextureName;
			}
		}

		public NEWS_TYPE NewsType
		{
			get
			{
				return NewsMst.NewsType;
			}
		}

		public bool EnablePlayTelop
		{
			get
			{
				return NewsMst.SeasonStartPlay != 0;
			}
		}

		public bool EnableMemberCardUi
		{
			get
			{
				return ( null != CharaMst );
			}
		}

		/// <summary>
		/// Read this and MemberCardId only when EnableMemberCardUi is true, because without a
		/// character master they throw NullReferenceException.
		/// </summary>
		public int MemberCharaId
		{
			get
			{
				return CharaMst.CharaId;
			}
		}

		public int MemberCardId
		{
			get
			{
				return CharaMst.CardId;
			}
		}

		public static string NEWS_DUMMY_TEXTURE
		{
			get
			{
				return "Textures/CutEvent/News/dummy";
			}
		}

		public CutEventNewsData( ClCutEventNewsMst newsMst, ClNewCharacterMst charaMst, params object[] contentArgs )
		{
			if( newsMst == null )
			{
				throw new ArgumentNullException( "newsMst is null. please set correct value" );
			}

			NewsMst = newsMst;
			CharaMst = charaMst;
			// After the arguments are filled in, each literal two-character backslash-n in the
			// stored body becomes a real line break.
			Content = SelsatiaUtils.TrimDoubleQuote( NewsMst.Body.FormatWith( contentArgs ).Replace( "\\n", "\n" ) );
		}
	}
}
