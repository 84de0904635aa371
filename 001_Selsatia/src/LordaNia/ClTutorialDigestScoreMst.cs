/*
 * Holds one row of the tutorial score master: a ScoreId, an IsTop value and nine per-inning
 * integers. They are set once through the eleven-argument constructor and exposed only through
 * read-only properties. ClTutorialDigestScoreTable builds these rows from CSV.
 */
using System;
using UnityEngine;
using Selsatia.Common;


// チュートリアルスコア表のマスタデータクラス
namespace LordaNia {
	/// <summary>
	/// Serializable plus SerializeField on the private fields lets Unity's serializer store and
	/// restore the values, even though no code outside the constructor can set them.
	/// </summary>
	[Serializable]
	public sealed class ClTutorialDigestScoreMst {

		[SerializeField] private int _scoreId;
		[SerializeField] private int _isTop;
		[SerializeField] private int _inning1;
		[SerializeField] private int _inning2;
		[SerializeField] private int _inning3;
		[SerializeField] private int _inning4;
		[SerializeField] private int _inning5;
		[SerializeField] private int _inning6;
		[SerializeField] private int _inning7;
		[SerializeField] private int _inning8;
		[SerializeField] private int _inning9;


        /// <summary>
        /// Leaves all eleven fields at 0; the table's CSV loader never uses this constructor and
        /// builds rows only through the other one.
        /// </summary>
        public ClTutorialDigestScoreMst() {
            // DO NOTHING
		}


        /// <summary>
        /// Arguments map one-to-one onto the fields in the same order as the CSV columns 0 to 10
        /// read by ClTutorialDigestScoreTable.LoadFromCsv, so adding a column means changing both
        /// places.
        /// </summary>
        public ClTutorialDigestScoreMst(int score_id, int is_top, int inning1, int inning2, int inning3, int inning4, int inning5, int inning6, int inning7, int inning8, int inning9) {
            this._scoreId = score_id;
            this._isTop = is_top;
            this._inning1 = inning1;
            this._inning2 = inning2;
            this._inning3 = inning3;
            this._inning4 = inning4;
            this._inning5 = inning5;
            this._inning6 = inning6;
            this._inning7 = inning7;
            this._inning8 = inning8;
            this._inning9 = inning9;
		}


		public int ScoreId { get { return this._scoreId; } }


		public int IsTop { get { return this._isTop; } }


		public int Inning1 { get { return this._inning1; } }


		public int Inning2 { get { return this._inning2; } }


		public int Inning3 { get { return this._inning3; } }


		public int Inning4 { get { return this._inning4; } }


		public int Inning5 { get { return this._inning5; } }


		public int Inning6 { get { return this._inning6; } }


		public int Inning7 { get { return this._inning7; } }


		public int Inning8 { get { return this._inning8; } }


		public int Inning9 { get { return this._inning9; } }

		/// <summary>
		/// Formatting is delegated entirely to SelsatiaUtils.ToLogString; the table's static
		/// ToString joins one such string per row.
		/// </summary>
		public override string ToString() {
			return SelsatiaUtils.ToLogString(this);
		}
    }
}
