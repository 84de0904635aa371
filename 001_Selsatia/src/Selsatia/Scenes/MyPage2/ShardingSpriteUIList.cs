/*
 * Base for sprite lists drawn over a building's grid. Subclasses call RangeForEach to visit cells,
 * and CalcCenterPosition with CalcPlacePosision to turn cells into diagonal local positions.
 * Instantiate reuses or clones the template sprite, and InitUI attaches and resets it. Tiles stay
 * in mSpriteUIList between calls. mIndex is the next tile to use, and Clear hides all tiles and
 * rewinds it.
 */
using UnityEngine;
using System.Linq;

using SydeRel;
using Selsatia.Common.Settings;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 範囲エフェクトリスト
	/// </summary>
	public abstract class ShardingSpriteUIList : CachableMonoBehaviour
	{
		/* キャッシュ */
		[SerializeField, Label("画像")] protected SpriteUI mSpriteUI;				//背景画像

		/* 変数 */
		protected readonly float DEFAULT_SCALE = 0.5f;	//デフォルトスケール
		/// <summary>
		/// Used by ShardingPlaceUIList as the margin around the footprint.
		/// </summary>
		protected readonly int RANGE_MIN = 2;	//表示範囲デフォルト
		protected readonly float EMPTY_ALPHA = 1f;
		protected readonly float RANGE_ALPHA = 0.5f;	//表示範囲・地形状態アルファ値
		protected float mScale = 0;	//スケール
		protected int mIndex = 0;
		protected System.Collections.Generic.List<SpriteUI> mSpriteUIList = new System.Collections.Generic.List<SpriteUI>();	//共通UIクラスリスト

		/// <summary>
		/// Holds the cell being visited, which Instantiate reads to name new clones.
		/// </summary>
		private int mX = 0;
		private int mY = 0;

		void Awake()
		{
		}

		public abstract void UpdateUI(BuildingBaseData data, float scale);

		/// <summary>
		/// 初期化
		/// </summary>
		public virtual void Clear()
		{
			mSpriteUIList.ForEach((c) => c.SetActiveIfNotNull(false));
			mIndex = 0;
		}

		/// <summary>
		/// The footprint spans x from 1 to width, and the loop adds rangeRow cells on each side
		/// (rangeCol on each side for y). For example, width 1 with range 1 visits x 0, 1 and 2.
		/// </summary>
		protected void RangeForEach(int width, int height, int rangeRow, int rangeCol, System.Action<int, int> onEach = null)
		{
			for(int x = (-rangeRow + 1); x < (rangeRow + width + 1); x++)
			{
				for(int y = (-rangeCol + 1); y < (rangeCol + height + 1); y++)
				{
					mX = x;
					mY = y;
					onEach.Call(x, y);
				}
			}
		}

		/// <summary>
		/// r and l flag the last and first x of the ring, and t and bt flag the last and first y.
		/// Corner combinations are checked first, then single edges, and anything else is CENTER.
		/// For example, with w 2 and rangeRow 1, x 3 with a middle y gives BOTTOM_RIGHT.
		/// </summary>
		protected RangeEffectGroundType GetRangeEffectGroundType(int x, int y, int w, int h, int rangeRow, int rangeCol)
		{
			bool r = (x >= w + rangeRow);
			bool l = (x <= -rangeRow + 1);

			bool t = (y >= h + rangeCol);
			bool bt = (y <= -rangeCol + 1);

			bool rt = (r && t);
			bool lt = (l && bt);
			bool rl = (l && t);
			bool rbt = (r && bt);

			if(rt) return RangeEffectGroundType.RIGHT;
			if(lt) return RangeEffectGroundType.LEFT;
			if(rl) return RangeEffectGroundType.TOP;
			if(rbt) return RangeEffectGroundType.BOTTOM;

			if(t) return RangeEffectGroundType.TOP_RIGHT;
			if(bt) return RangeEffectGroundType.BOTTOM_LEFT;
			if(r) return RangeEffectGroundType.BOTTOM_RIGHT;
			if(l) return RangeEffectGroundType.TOP_LEFT;

			return RangeEffectGroundType.CENTER;
		}

		/// <summary>
		/// Averages the uncentered positions of cells 1..width by 1..height, using the template's
		/// size. CalcPlacePosision subtracts this average, which centers the footprint on the
		/// list's origin. With a zero width or height, index stays 0.
		/// </summary>
		protected Vector2 CalcCenterPosition(BuildingBaseData data)
		{
			var position = Vector2.zero;
			int index = 0;
			for (int x = 1; x <= data.Width; x++)
			{
				for (int y = 1; y <= data.Height; y++)
				{
					position += CalcPlacePosision(x, y, mSpriteUI.Width, mSpriteUI.Height, Vector2.zero);
					index++;
				}
			}
			return position / index;
		}

		/// <summary>
		/// Rows and columns step diagonally. With width 100 and height 50 (offset 50,25), cell
		/// (1,1) gives (0,0) and cell (2,1) gives (25,-12.5), both before the center is subtracted.
		/// </summary>
		protected Vector2 CalcPlacePosision(int row, int column, float width, float height, Vector2 center)
		{
			var size = new Vector2(width, height);
			var offset = size * DEFAULT_SCALE;
			var position = new Vector2((size.x * row) - (row * offset.x) + (column * offset.x) - size.x, (size.y * column) - (row * offset.y) - (column * offset.y)) * DEFAULT_SCALE;
			return position - center;
		}

		/// <summary>
		/// Returns the cached tile at index, or clones the template when index is past the end of
		/// the list. Callers pass mIndex in sequence, so the list grows by one tile at a time.
		/// </summary>
		protected SpriteUI Instantiate(int index)
		{
			SpriteUI spriteUI = null;
			if(mSpriteUIList.Count <= index)
			{
				var instance = GameObject.Instantiate(mSpriteUI.GameObject) as GameObject;
				instance.name = "{0}_{1}".FormatWith(mX, mY);
				if(instance == null) return null;
				spriteUI = new SpriteUI(instance);
				mSpriteUIList.Add(spriteUI);
				return spriteUI;
			}
			return mSpriteUIList[index];
		}

		/// <summary>
		/// Sets the parent to this object and resets scale and position, so a reused tile keeps
		/// nothing from earlier passes.
		/// </summary>
		protected void InitUI(SpriteUI spriteUI)
		{
			spriteUI.SetParent(this.gameObject);
			spriteUI.SetActiveIfNotNull(true);
			spriteUI.SetLocalScaleXY(1f);
			spriteUI.SetLocalPosition(0f, 0f);
		}
	}
}
