/*
 * Tracks whether the season-off topic still counts as new, keeping a year and a shown flag in the
 * cache. Load reads both values and, when the flag is 0, writes the current year with the flag set
 * to 1. IsNew keeps using the values loaded into memory.
 */
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using GameData;
using SydeRel;


namespace Selsatia.Data {
		public class TopicsSeasonOffData : TopicsNewArrivalData {

			private uint mYear;

			private int mIsDisp;

			public TopicsSeasonOffData() {
			
			}

			public bool IsNew(TopicsData data) {
			return (MngSeasonTimer.IsSeasonOff || MngWorldInfo.Year != mYear) && mIsDisp == 0;
			}

			public void Save() {
	            CacheData.Save(CacheDataType.TOPICS_SEASON_OFF, ConcatConnma(MngWorldInfo.Year.ToString(), "0"));
			} //Save()


			public void Load() {
				var array = LoadToSplit(CacheDataType.TOPICS_SEASON_OFF);
				if (array.Count() > 2) {
	    	        mYear = array[0].ToUInt();
	        	    mIsDisp = array[1].ToInt();
				}
				else {
					mYear = MngWorldInfo.Year;
					mIsDisp = 0;
				}

				if (mIsDisp == 0) {
					CacheData.Save(CacheDataType.TOPICS_SEASON_OFF, ConcatConnma(MngWorldInfo.Year.ToString(), "1"));
				}
			} //Load()

			public void Clear() {
			
			}

		}

	}
