/*
 * Extension methods that label FUNCTIONS values for logs and map them onto another enum by name.
 */
using UnityEngine;
using System.Linq;
namespace LordaNia
{
	public static class FunctionsExtensions
	{
		/**
		 * ログ用関数
		 */
		public static string ToLog( this FUNCTIONS self )
		{
			return string.Format( "【通信】[{0}][{1}][{2}]", (int)self, self.ToLower(), self.ToComment() );
		}

		/**
		 * コメント: 向き([送信]/[応答]/[通知])と名前
		 */
		public static string ToComment( this FUNCTIONS self )
		{
			string name = self.ToString();
			// Direction comes only from the name's suffix: _NOTIFY is a notification, _R a
			// response, anything else a request.
			if( name.EndsWith( "_NOTIFY" ) ) return "[通知]" + name;
			if( name.EndsWith( "_R" ) ) return "[応答]" + name;
			return "[送信]" + name;
		}

		/**
		 * NotifyTypeに変換
		 */
		public static T ToNotifyType<T>( this FUNCTIONS self ) where T : struct
		{
			System.Array ary = System.Enum.GetNames(typeof(T));
			string str = self.ToComment();
			foreach (System.String item in ary) {
				// Returns the first name of T, in declaration order, found as a substring of the
				// tagged name; with no match it falls back to T's first declared name.
				if(str.Contains(item)){
					return (T)System.Enum.Parse(typeof(T),item);
				}
			}
			return (T)System.Enum.Parse(typeof(T),ary.GetValue(0).ToString());
		}
	}

}
