/*
 * Base for topic records stored in the cache as comma-joined text. ConcatConnma builds that text
 * and LoadToSplit splits a cache entry back into its parts.
 */
using System.Linq;
using System.Text;
using SydeRel;
using Object = System.Object;



namespace Selsatia.Data {
		public class TopicsNewArrivalData  {

			protected readonly float EFFECT_VALUE_COEFFICIENT = 0.01f;

			protected readonly string COMMA = ",";

			protected StringBuilder mStringBuilder = new StringBuilder();

			public TopicsNewArrivalData() {

			}

			protected string ConcatConnma(params string[] list) {
			// The shared builder is reset before reuse, and every value is followed by a comma, so
			// ("a", "b") gives "a,b,".
			mStringBuilder.Length = 0;
			list.ForEach(c => {
				mStringBuilder.Append(c);
				mStringBuilder.Append(COMMA);
			});
			return mStringBuilder.ToString();
			}

			protected string[] LoadToSplit(Common.CacheDataType type) {
			return GameData.CacheData.Load(type).Split(COMMA).ToArray();
			}

		}
}
