/*
 * Tracks the player's stadium building: its current and previous server data, plus a
 * level-to-experience table built from the stadium rows of the building master. The position and
 * ID properties return 0 when no data is set, while ExpData and OldExpData read the data directly.
 * CreateExpTable must run before IsLevelMax or IsLevelMin are used, since the level bounds stay 0
 * until then. StadiumRewardData turns a stadium level rise into a lazily produced list of newly
 * available buildings, each given the reward title sprite and the building's name.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Scenes.MyPage2;

namespace Selsatia.Common.Users
{
	public sealed class StadiumInfo : IAreaData
	{
		BuildingBaseData	mData						= null;
		BuildingBaseData	mOldData					= null;
		readonly List<BuildingExpData>	mExpTable		= new List<BuildingExpData>();
		uint				mLevelMin					= 0;
		uint				mLevelMax					= 0;

#region プロパティ
		public BuildingBaseData	Data		{ get{ return mData; } }
		public uint			AreaId				{ get{ return ( uint )( ( null == mData ) ? 0 : mData.AreaId ); } }
		public byte			Row					{ get{ return ( null == mData ) ? ( byte )0 : mData.Row; } }
		public byte			Column				{ get{ return ( null == mData ) ? ( byte )0 : mData.Column; } }
		public ulong		UniqueId			{ get{ return ( ulong )( ( null == mData ) ? 0  : ( long )mData.BuildingUniqueId ); } }	// 建物固有 ID	建物固有 ID　存在しないと 0
		public uint			BuildingId			{ get{ return ( uint )( ( null == mData ) ? 0  : ( int )mData.BuildingId ); } }			// 建物 ID
		public uint			OldLevel			{ get{ return ( uint )( ( null == mOldData ) ? 0  : ( int )mOldData.BuildingLevel ); } }	// 古い建物レベル
		/// <summary>
		/// With no data, the int -1 is converted to uint in the default unchecked context, which
		/// gives 4294967295 rather than the 0 that the other properties return.
		/// </summary>
		public uint			Level				{ get{ return ( uint )( ( null == mData ) ? -1 : ( int )mData.BuildingLevel ); } }			// 建物レベル
		public uint			LevelMin			{ get{ return mLevelMin; } }				// 最小レベル
		public uint			LevelMax			{ get{ return mLevelMax; } }				// 最大レベル
		public BuildingExpData	OldExpData		{ get{ return mOldData.ExpData; } }			// 古い建物の経験データ
		public BuildingExpData	ExpData			{ get{ return mData.ExpData; } }
		public ReadOnlyCollection<BuildingExpData> ExpTable { get { return mExpTable.AsReadOnly(); } }

		public bool			IsLevelMax			{ get{ return ( Level == LevelMax ); } }
		public bool			IsLevelMin			{ get{ return ( Level == LevelMin ); } }
		/// <summary>
		/// Both properties look up this instance in tables on TownUI.Instance, so they throw
		/// NullReferenceException when that instance is null.
		/// </summary>
		public BuildingUI	BuildingUI			{ get{ return TownUI.Instance.BuildingUITable.Find( this ); } }
		public PlaceUI		PlaceUI				{ get{ return TownUI.Instance.PlaceUITable.Find( this ); } }
#endregion

		/// <summary>
		/// Min and Max throw InvalidOperationException when the table has no stadium rows, so the
		/// master table must be loaded first.
		/// </summary>
		/// <summary>スタジアムの建物画像のアトラスをロード</summary>
		public void LoadBuildingUIAtlas( Action<UIAtlas> onLoaded ){
			MyTownCommon.LoadUIAtlas( mData, ( atlas, spriteName ) => onLoaded.Call( atlas ) );
		}

		/// <summary>スタジアムの建物画像のスプライト名</summary>
		public string ToBuildingSpriteName(){
			return MyTownCommon.FindBuildingSpriteSetting( mData ).SpriteName;
		}

		public void CreateExpTable(){
			var buildingTables = ClBuildingBaseTable.Items.Where(c => c.BuildingCategory == BUILDING_CATEGORY.STADIUM);
			mExpTable.Set(buildingTables.Select(c => new BuildingExpData(c)));
			// The bounds come from the table that was just built; with stadium rows for levels 1
			// to 5, LevelMin is 1 and LevelMax is 5.
			mLevelMin = mExpTable.Select(c => c.Level).Min();
			mLevelMax = mExpTable.Select(c => c.Level).Max();
		}

		public void SetOldData( BuildingBaseData buildingData )
		{
			// Unlike SetData, which stores the given reference as it is, this keeps a
			// PoolBuildingData built from the given data.
			mOldData = new PoolBuildingData( buildingData );
		}

		public void SetData( BuildingBaseData buildingData )
		{
			mData			= buildingData;
		}
	}

	public sealed class StadiumRewardData {
		public string TitleSpriteName { get; private set; }
		public string Description { get; private set; }
		
		public StadiumRewardData( string titleSpriteName, string description ) {
			this.TitleSpriteName = titleSpriteName;
			this.Description = description;
		}

		// 上がったレベル
		public static IEnumerable<StadiumRewardData> CreateStadiumRewardDatas( uint oldLevel, uint afterLevel) {
			// Nothing is yielded when the level is unchanged, when either level has no stadium row
			// in the master, or when either row has no stadium effect master.
			if( oldLevel == afterLevel ) {
				yield break;
			}
			var beforeBuildingMst = ClBuildingBaseTable.Items.Find(c => c.BuildingCategory == BUILDING_CATEGORY.STADIUM && c.Lv == oldLevel);
			var afterBuildingMst = ClBuildingBaseTable.Items.Find(c => c.BuildingCategory == BUILDING_CATEGORY.STADIUM && c.Lv == afterLevel);

			if (beforeBuildingMst == null || afterBuildingMst == null ) {
				yield break;
			}

			var beforeEffectMst = beforeBuildingMst.StadiumEffectMst;
			var afterEffectMst = afterBuildingMst.StadiumEffectMst;
			if( beforeEffectMst == null || afterEffectMst == null ) {
				yield break;
			}

			//建設物解放
			var buildingDatas = ClBuildingBaseTable.Items.Where(c => c.NeedStadiumLv > oldLevel && c.NeedStadiumLv <= afterLevel);
			if (buildingDatas.IsEmpty() == false ) {
				foreach( var buildingData in buildingDatas ) {
					yield return new StadiumRewardData( AtlasConst.FrontUI.stadium_detail_reward_building, buildingData.BuildingName );
				}
			}
		}

		static string CreateMatchPointText( string format, float beforePoint, float afterPoint, int beforeLength, int afterLength ) {
			// 昇格ポイントが、整数であることを前提に記載しています。
			uint before = ( uint )UnityEngine.Mathf.Round( beforePoint );
			// Points are rounded to the nearest whole number before display, so 12.4 shows as 12
			// and 12.6 shows as 13.
			uint after	= ( uint )UnityEngine.Mathf.Round( afterPoint );
			
			string beforeText = string.Empty + before;
			string afterText  = string.Empty + after;
			// PadLeft fills the width with leading ASCII spaces, which are then swapped for the
			// replacement; with before 5 and beforeLength 3, the text gets two leading spaces, and
			// each of them is replaced.
			string paddedBeforeText = beforeText.PadLeft( beforeLength ).Replace( " ", "  " );		// 全角スペースでパディングしている.
			string paddedAfterText = afterText.PadLeft( afterLength ).Replace( " ", "  " );			// 全角スペースでパディングしている.
			// The appended figure is after minus before, computed in uint arithmetic and formatted
			// with the MyPage_StadiumDialog_GetDraftPointExFormat text.
			return format.FormatWith( paddedBeforeText, paddedAfterText ) + SYSTEM_TEXT_ID.MyPage_StadiumDialog_GetDraftPointExFormat.FormatWith( after - before );
		}
	}
}
