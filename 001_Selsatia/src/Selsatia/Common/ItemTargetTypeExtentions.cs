using Selsatia.Utility;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// アイテム対象タイプの列挙型を拡張する機能を提供するクラスです。
	/// </summary>
	public static class ItemTargetTypeExtentions
	{
		/// <summary>
		/// 取得要素がメンバー対象かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がメンバー対象、 false: メンバー対象でない。</returns>
		public static bool IsTargetMember(this ITEM_TARGET_TYPE self)
		{
			return self.ContainsAny(new[]
			{
				ITEM_TARGET_TYPE.MEMBER,
				ITEM_TARGET_TYPE.BATTER,
				ITEM_TARGET_TYPE.PITCHER,
			});
		}

		/// <summary>
		/// 取得要素がポジションの対象かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="position">ポジション</param>
		/// <returns>true: この列挙体がポジションを対象とする、 false: ポジションを対象にしない。</returns>
		public static bool IsTargetPosition(this ITEM_TARGET_TYPE self, DEF_POSITION position)
		{
			// NPC targets apply to every position and are checked before anything else.
			if (self.IsTargetSugorokuNpc())
			{
				return true;
			}

			// MEMBER applies to everyone. PITCHER applies only when the position is
			// a pitcher, and BATTER applies to every other position.
			if (self.IsTargetMember())
			{
				if (self == ITEM_TARGET_TYPE.MEMBER)
				{
					return true;
				}

				if (position.IsPitcher())
				{
					return self == ITEM_TARGET_TYPE.PITCHER;
				}

				return self == ITEM_TARGET_TYPE.BATTER;
			}

			// Common cells skip the position check. Other cell targets apply only if their mapped
			// parameter is in the position's use list.
			if (self.IsTargetSugorokuCell())
			{
				if (self.IsTargetSugorokuCommonCell())
				{
					return true;
				}

				// This resolves to the ITEM_TARGET_TYPE overload below. The RED, YELLOW and BLUE cell targets map
				// differently per position, so they can match pitchers and batters alike.
				var paramTypeCell = GetParamTypeCell(self, position);
				return paramTypeCell.ContainsAny(CharacterInfoUtility.GetUseParamList(position));
			}

			// Targets that are not NPC, member or cell apply to no position.
			return false;
		}

		/// <summary>
		/// 取得要素が投手のみの対象かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体が投手のみ対象、 false: 投手のみ対象にしない。</returns>
		public static bool IsTargetOnlyPitcher(this ITEM_TARGET_TYPE self)
		{
			// The RED, YELLOW and BLUE cell targets are in neither this list
			// nor the batter-only list.
			var areaPitchers = new[]
			{
				ITEM_TARGET_TYPE.PITCHER,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL,
			};

			return self.ContainsAny(areaPitchers);
		}

		/// <summary>
		/// 取得要素が野手のみの対象かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体が野手のみ対象、 false: 野手のみ対象にしない。</returns>
		public static bool IsTargetOnlyBatter(this ITEM_TARGET_TYPE self)
		{
			var areaPitchers = new[]
			{
				ITEM_TARGET_TYPE.BATTER,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED,
			};

			return self.ContainsAny(areaPitchers);
		}

		/// <summary>
		/// 取得要素がすごろくのセルを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体がすごろくのセルを対象としている、 false: 対象でない</returns>
		public static bool IsTargetSugorokuCell(this ITEM_TARGET_TYPE self)
		{
			// Every common-cell target must also appear here. Otherwise IsTargetPosition never
			// reaches its common-cell check.
			var cellTargets = new[]
			{
				ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_RED,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE,
			};

			return self.ContainsAny(cellTargets);
		}

		/// <summary>
		/// 取得要素がすごろくの全体の能力を対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体がすごろくのセルを対象としている、 false: 対象でない</returns>
		public static bool IsTargetSugorokuCommonCell(this ITEM_TARGET_TYPE self)
		{
			// This is a subset of the cell list. These targets apply to every position without a
			// parameter check.
			var cellTargets = new[]
			{
				ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE,
				ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL,
			};

			return self.ContainsAny(cellTargets);
		}

		/// <summary>
		/// 取得要素がすごろくのNPCを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体がすごろくのNPCを対象としている、 false: 対象でない</returns>
		public static bool IsTargetSugorokuNpc(this ITEM_TARGET_TYPE self)
		{
			var cellTargets = new[]
			{
				ITEM_TARGET_TYPE.SUGOROKU_NPC,
				ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER,
				ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT,
				ITEM_TARGET_TYPE.DRAFT_CHARA,
			};

			return self.ContainsAny(cellTargets);
		}

		/// <summary>
		/// 取得要素が街のNPCを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体が街のNPCを対象としている、 false: 対象でない</returns>
		public static bool IsTargetTownNpc(this ITEM_TARGET_TYPE self)
		{
			return self.IsTargetSugorokuNpc() &&
					self.ContainsAny(new[] { ITEM_TARGET_TYPE.SUGOROKU_NPC });
		}

		/// <summary>
		/// 取得要素がスカウトNPCを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体がスカウトNPCを対象としている、 false: 対象でない</returns>
		public static bool IsTargetScoutNpc(this ITEM_TARGET_TYPE self)
		{
			return self.IsTargetSugorokuNpc() &&
					self.ContainsAny(new[] { ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT });
		}

		/// <summary>
		/// 取得要素が邪魔者NPCを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: この列挙体が邪魔者NPCを対象としている、 false: 対象でない</returns>
		public static bool IsTargetCumberNpc(this ITEM_TARGET_TYPE self)
		{
			return self.IsTargetSugorokuNpc() &&
					self.ContainsAny(new[] { ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER });
		}

		/// <summary>
		/// 取得要素が指定したセルを対象とする場合はtrue、それ以外はfalse
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="cellType">すごろく効果タイプ</param>
		/// <returns>true: この列挙体が指定したセルを対象としている、 false: 対象でない</returns>
		public static bool IsTargetCell(this ITEM_TARGET_TYPE self, SUGOROKU_CELL_EFFECT_TYPE cellType)
		{
			// Only these five targets test the cell kind. ALL matches any cell that is not
			// none, and every other target returns false.
			switch (self)
			{
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
					return cellType.IsAddParamCell();
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
					return cellType.IsMinus();
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
					return cellType.IsEventCell();
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
					return cellType.IsStaminaCell();
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
					return !cellType.IsNone();
			}

			return false;
		}

		/// <summary>
		/// ITEM_TARGET_TYPEから<see cref="PARAM_TYPE"/>への変換を行います
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値</param>
		/// <param name="defPosition">ポジション</param>
		/// <returns>変換結果。失敗した場合は<see cref="PARAM_TYPE.MAX"/>。</returns>
		public static PARAM_TYPE GetParamTypeCell(this ITEM_TARGET_TYPE self, DEF_POSITION defPosition)
		{
			// STAMINA, MINUS, PLUS, QUESTION and all non-cell targets fall through to MAX.
			switch (self)
			{
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
					return PARAM_TYPE.HIT_POWER;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
					return PARAM_TYPE.HIT_TECH;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
					return PARAM_TYPE.SPEED;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
					return PARAM_TYPE.THROW_POWER;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
					return PARAM_TYPE.THROW_TECH;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
					return PARAM_TYPE.THROW_CHANGE_BALL;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
					return PARAM_TYPE.DEFENSE;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
					return PARAM_TYPE.NONE;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
					// For example, a pitcher gets THROW_POWER and a batter gets
					// HIT_POWER.
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_POWER : PARAM_TYPE.HIT_POWER;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_TECH : PARAM_TYPE.HIT_TECH;
				case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_CHANGE_BALL : PARAM_TYPE.SPEED;
			}

			return PARAM_TYPE.MAX;
		}
	}
}
