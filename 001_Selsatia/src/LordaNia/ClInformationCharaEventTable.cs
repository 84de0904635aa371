/*
 * Keeps the character event master data in one static array, filled by parsing CSV text from an
 * asset bundle, from local resources or from a caller. Each load replaces the whole array, and the
 * array stays null until the first load. The FindAt and FindAllAt extensions search any list of
 * these records by one column, while Find searches only the loaded table.
 */
namespace LordaNia
{
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
	using SydeRel;
	using Selsatia;
	using Selsatia.Common;
	
	public static class ClInformationCharaEventTable
	{
		private static ClInformationCharaEventMst[]					mTable;
		
		private static Func<ClInformationCharaEventMst, string>		ftv;

		/// <summary>
		/// When the asset load fails, onLoaded is still called but the table is left as it was, or empty if null.
		/// </summary>
		public static void LoadFromAssetBundle( Action onLoaded = null )
		{
			// If the asset is missing, the null text goes to LoadFromCsv, whose blank check turns
			// it into an empty table.
			Loader.LoadAssetBundle<TextAsset>( "Master/cl_information_chara_event.csv",
				(text) =>
				{
					LoadFromCsv( ( text != null ) ? text.text : null );
					
					onLoaded.Call();
				},
				() =>
				{
					// On failure an earlier table is kept, and only a table that was never loaded
					// becomes empty, so Find never gets a null array.
					if( mTable == null ) { mTable = new ClInformationCharaEventMst[0]; }
					onLoaded.Call();
				}
			);
		}

		/// <param name='onLoaded'>
		/// On loaded.
		/// </param>
		public static void LoadFromLocal( Action onLoaded = null )
		{
			// Unlike the bundle loader, this call gives no failure callback, so nothing here
			// resets the table or reports a failed load.
			Loader.LoadResources<TextAsset>( "LocalData/Master/cl_information_chara_event",
				(text) =>
				{
					LoadFromCsv( ( text != null ) ? text.text : null );
					
					onLoaded.Call();
				}
			);
		}
		
		public static void LoadFromCsv( string csv )
		{
			if( csv.IsNullOrWhiteSpace() )
			{
				mTable = new ClInformationCharaEventMst[0];
				return;
			}

			// Rows are split on line feeds only and blank lines are dropped. No header is skipped,
			// so every remaining line becomes one record, and the array is sized to that count
			// before it is filled.
			var rows = csv.Split( new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries );
			
			mTable = new ClInformationCharaEventMst[rows.Length];
			
			int i = 0;
			foreach( var row in rows )
			{
				// Columns are read by position, so the row "3,1,100,2,50" gives event id 3, event
				// type value 1, message id 100, effect type 2 and display weight 50. A short row
				// yields null for its missing columns, which are converted with 0 as the default,
				// and columns past the fifth are ignored.
				var elms = row.Split( new char[]{','}, StringSplitOptions.None );
				var index = 0;
				var zzzElm_0 = elms.ElementAtOrDefault(index++).ToUIntOrDefault( 0 ); // event_id
				var zzzElm_1 = elms.ElementAtOrDefault(index++).ToEnumOrDefault<INFORMATION_TOWN_CHARA_EVENT_TYPE>( 0 ); // event_type
				var zzzElm_2 = elms.ElementAtOrDefault(index++).ToUIntOrDefault( 0 ); // message_id
				var zzzElm_3 = elms.ElementAtOrDefault(index++).ToUIntOrDefault( 0 ); // effect_type
				var zzzElm_4 = elms.ElementAtOrDefault(index++).ToUIntOrDefault( 0 ); // disp_weight
				
				mTable[i++] = new ClInformationCharaEventMst( 
					zzzElm_0
					,zzzElm_1
					,zzzElm_2
					,zzzElm_3
					,zzzElm_4
				);
			}
		}

		public static ClInformationCharaEventMst[] Items
		{
			get { return mTable; }
		}
		
		public static string ToString()
		{
			if( mTable.IsNullOrEmpty() )
			{ return string.Empty; }
			
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		/// <summary>
		/// These extensions search whatever list is passed in and return the first record whose
		/// column equals the value. The FindAllAt forms return every match as an array.
		/// </summary>
		public static ClInformationCharaEventMst FindAtEventId( this IList<ClInformationCharaEventMst> self, uint event_id )
		{ return self.Find( c => c.EventId == event_id ); }
		
		public static ClInformationCharaEventMst FindAtEventType( this IList<ClInformationCharaEventMst> self, INFORMATION_TOWN_CHARA_EVENT_TYPE event_type )
		{ return self.Find( c => c.EventType == event_type ); }
		
		public static ClInformationCharaEventMst FindAtMessageId( this IList<ClInformationCharaEventMst> self, uint message_id )
		{ return self.Find( c => c.MessageId == message_id ); }
		
		public static ClInformationCharaEventMst FindAtEffectType( this IList<ClInformationCharaEventMst> self, uint effect_type )
		{ return self.Find( c => c.EffectType == effect_type ); }
		
		public static ClInformationCharaEventMst FindAtDispWeight( this IList<ClInformationCharaEventMst> self, uint disp_weight )
		{ return self.Find( c => c.DispWeight == disp_weight ); }
		
		public static ClInformationCharaEventMst[] FindAllAtEventId( this IList<ClInformationCharaEventMst> self, uint event_id )
		{ return self.FindAll( c => c.EventId == event_id ); }
		
		public static ClInformationCharaEventMst[] FindAllAtEventType( this IList<ClInformationCharaEventMst> self, INFORMATION_TOWN_CHARA_EVENT_TYPE event_type )
		{ return self.FindAll( c => c.EventType == event_type ); }
		
		public static ClInformationCharaEventMst[] FindAllAtMessageId( this IList<ClInformationCharaEventMst> self, uint message_id )
		{ return self.FindAll( c => c.MessageId == message_id ); }
		
		public static ClInformationCharaEventMst[] FindAllAtEffectType( this IList<ClInformationCharaEventMst> self, uint effect_type )
		{ return self.FindAll( c => c.EffectType == effect_type ); }
		
		public static ClInformationCharaEventMst[] FindAllAtDispWeight( this IList<ClInformationCharaEventMst> self, uint disp_weight )
		{ return self.FindAll( c => c.DispWeight == disp_weight ); }
		
		/// <summary>
		/// Array.Find returns the default value when no event id matches and throws if no load has
		/// run yet.
		/// </summary>
		public static ClInformationCharaEventMst Find(uint event_id)
		{
			return Array.Find( mTable, (c) => c.EventId == event_id );
		}
		
	}
}
