using LordaNia;
using Selsatia.Utility;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.UI;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// PanelData の拡張メソッド
	/// </summary>
	public static class PanelDataExtensions
	{
		/// <summary>
		/// 枠欄に表示するスプライト名を返します
		/// </summary>
		/// <returns>枠欄に表示するスプライト名</returns>
		/// <param name="self">PanelData 本体</param>
		public static string GetSpriteName(this PanelData self)
		{
			// Fever state takes priority: the frame sprite then comes from the panel's effect, not
			// from its param and cell type.
			if (self.State == SugorokuConst.PANEL_STATE.FEVER)
			{
				return self.GetFeverSpriteName();
			}

			// Start and goal flags are passed through; the third argument is always false on this
			// path.
			var spriteName = SugorokuUtility
				.GetSpriteName(self.ParamType, self.CellType, false, self.IsStart, self.IsGoal);

			return spriteName;
		}

		/// <summary>
		/// フィーバーセル時の枠に表示するスプライト名を返します
		/// </summary>
		/// <returns>フィーバーセル時の枠に表示するスプライト名</returns>
		/// <param name="self">PanelData 本体</param>
		public static string GetFeverSpriteName(this PanelData self)
		{
			var spriteName = string.Empty;
			
			// If the callback is never invoked, the empty string is returned; if it is invoked
			// more than once, the last param type wins.
			self.EffectData.GetEffect((paramType, value) => {
				spriteName = SugorokuUtility.GetFeverSpriteName(paramType);
			});
			
			return spriteName;
		}

		/// <summary>
		/// このパネルの指定方向の LineData を返します
		/// </summary>
		/// <returns>LineData</returns>
		/// <param name="self">PanelData 本体</param>
		/// <param name="dir">指定方向</param>
		public static MapLineData GetLineData(this PanelData self, SugorokuConst.MOVE_DIRECTION dir)
		{
			return SugorokuManager.MapPanelManager.FindLineFromDirection(self, dir);
		}

		/// <summary>
		/// このパネルが通れないマスかどうかを返します
		/// </summary>
		/// <returns><c>true</c>, 通れないマスを返します。<c>false</c>, 通れるマスを返します。</returns>
		/// <param name="self">PanelData 本体</param>
		public static bool IsBlock(this PanelData self)
		{
			return SugorokuManager.MapPanelManager.IsBlock (self.Row, self.Column);
		}

		/// <summary>
		/// このパネルにNPCがいるかどうかを返します
		/// </summary>
		/// <returns>NPCがいるなら <c>true</c>、いないなら <c>false</c>、</returns>
		/// <param name="self">PanelData 本体</param>
		public static bool IsNPC(this PanelData self)
		{
			return SugorokuManager.EnemyManager.IsOnPanel(self);
		}

		/// <summary>
		/// このパネルに存在する EnemyData を返します
		/// </summary>
		/// <returns>EnemyData</returns>
		/// <param name="self">PanelData 本体</param>
		public static EnemyData OnNpcData(this PanelData self)
		{
			return SugorokuManager.EnemyManager.GetData (self.Row, self.Column);
		}

		/// <summary>
		/// 現在データから指定方向の PanelData を返します
		/// </summary>
		/// <returns>PanelData</returns>
		/// <param name="self">PanelData 本体</param>
		/// <param name="dir">指定方向</param>
		public static PanelData GetNextPanel(this PanelData self, SugorokuConst.MOVE_DIRECTION dir)
		{
			var nextPos = SugorokuUtility.GetNextPos(self.Pos, dir);
			return SugorokuManager.MapPanelManager.GetData(nextPos);
		}

		/// <summary>
		/// 現在データと指定した座標との PanelData から一方通行かどうかを返します
		/// </summary>
		/// <returns><c>true</c>, 往復できる場合。<c>false</c>一方通行の場合。</returns>
		/// <param name="self">PanelData 本体</param>
		/// <param name="next">指定した座標の PanelData</param>
		public static bool IsConnect(this PanelData self, PanelData next)
		{
			// A null neighbour returns false without asking the map manager, so the directional
			// overload can pass GetNextPanel's result straight in.
			return next == null ? false : 
				SugorokuManager.MapPanelManager.IsConnect(self.Pos, next.Pos);
		}

		/// <summary>
		/// 現在データから指定方向の PanelData から一方通行かどうかを返します
		/// </summary>
		/// <returns><c>true</c>, 往復できる場合。<c>false</c>一方通行の場合。</returns>
		/// <param name="self">PanelData 本体</param>
		/// <param name="dir">指定方向</param>
		public static bool IsConnect(this PanelData self, SugorokuConst.MOVE_DIRECTION dir)
		{
			return IsConnect(self, self.GetNextPanel(dir));
		}

		/// <summary>
		/// 指定したパネルを Active にします
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public static void SetActivePlace(this PanelData self, bool isActive)
		{
			// A null panel is a no-op here, which also makes EnablePlaceSprite, DisablePlaceSprite
			// and Disable tolerate null.
			if (self == null)
			{
				return;
			}
			
			// The sprite name is re-read before every toggle, so a switch into or out of fever
			// shows up the next time the place is enabled or disabled.
			self.ButtonUI.SetSpritePlace (self.GetSpriteName());
			self.ButtonUI.SetActivePlace (isActive);
			self.ButtonUI.SetPlaceEnable (isActive);
		}

		/// <summary>
		/// 指定したパネルを Active します
		/// </summary>
		/// <param name="self">Self.</param>
		public static void EnablePlaceSprite(this PanelData self)
		{
			self.SetActivePlace (true);
		}

		/// <summary>
		/// 指定したパネルを Active を解除します
		/// </summary>
		/// <param name="self">Self.</param>
		public static void DisablePlaceSprite(this PanelData self)
		{
			self.SetActivePlace (false);
		}

		/// <summary>
		/// 指定したパネルのフィーバーセルのスプライトを Active にします。
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public static void SetActiveFever(this PanelData self, bool isActive)
		{
			if (self == null)
			{
				return;
			}
			
			// Panels with no cell type return early whether enabling or disabling, so their fever
			// sprite is never touched here.
			if (self.CellType.IsNone())
			{
				return;
			}

			var spriteName = self.GetFeverSpriteName();
			self.ButtonUI.SetActiveFever (isActive);
			self.ButtonUI.SetSpriteFever (spriteName);
		}

		/// <summary>
		/// フィーバーセルのスプライトを Active にします
		/// </summary>
		/// <param name="self">Self.</param>
		public static void EnableFeverSprite(this PanelData self)
		{
			self.SetActiveFever (true);
		}

		/// <summary>
		/// フィーバーセルのスプライトを Active を解除します
		/// </summary>
		/// <param name="self">Self.</param>
		public static void DisableFeverSprite(this PanelData self)
		{
			self.SetActiveFever (false);
		}
		
		/// <summary>
		/// 指定したパネルにプレビュー用のスプライトを Active にします。
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public static void SetActivePreview(this PanelData self, bool isActive)
		{
			if (self == null)
			{
				return;
			}

			// The preview uses this one fixed sprite for every panel.
			var spriteName = AtlasConst.Town_Place_0001.Place_empty_2;
			self.ButtonUI.SetActivePreview (isActive);
			self.ButtonUI.SetSpritePreview (spriteName);
		}

		/// <summary>
		/// プレビュー用のスプライトを Active にします
		/// </summary>
		/// <param name="self">Self.</param>
		public static void EnablePreviewSprite(this PanelData self)
		{
			self.SetActivePreview (true);
		}

		/// <summary>
		/// プレビュー用のスプライトを Active を解除します
		/// </summary>
		/// <param name="self">Self.</param>
		public static void DisablePreviewSprite(this PanelData self)
		{
			self.SetActivePreview (false);
		}

		/// <summary>
		/// 指定したパネルの枠表示を Active を解除します
		/// </summary>
		/// <param name="self">Self.</param>
		public static void Disable(this PanelData self)
		{
			// Each call below guards against null, so Disable on a null panel does nothing.
			self.SetActivePlace (false);
			self.SetActivePreview (false);
			self.SetActiveFever (false);
			self.CloseBalloon ();
		}

		/// <summary>
		/// 指定したパネルに強調系のバルーンを開きます
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="effectType">ITEM EFFECT TYPE.</param>
		public static void OpenChangeBalloon(this PanelData self, ITEM_EFFECT_TYPE effectType)
		{
			self.OpenChangeBalloon (effectType.ToSpriteSugorokuBalloon ());
		}

		/// <summary>
		/// 指定したパネルに強調系のバルーンを開きます
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="paramType">PARAM_TYPE.</param>
		public static void OpenChangeBalloon(this PanelData self, PARAM_TYPE paramType)
		{
			self.OpenChangeBalloon (paramType.ToSugorokuCellIconSpriteName ());
		}

		/// <summary>
		/// 指定したパネルに強調系のバルーンを開きます
		/// </summary>
		/// <param name="self">Self.</param>
		/// <param name="spriteName">Sprite name.</param>
		public static void OpenChangeBalloon(this PanelData self, string spriteName)
		{
			if (self == null)
			{
				return;
			}

			// Panels without a change balloon skip opening.
			if (self.ChangeBalloon == null)
			{
				return;
			}

			self.ChangeBalloon.Open (spriteName);
		}

		/// <summary>
		/// The balloon sprite depends on both the cell type and the panel's param type.
		/// </summary>
		public static void OpenChangeBalloon(this PanelData self)
		{
			var paramType = self.ParamType;
			var spriteName = self.CellType.ToChangeBalloonSpeite (paramType);

			self.OpenChangeBalloon (spriteName);
		}

		/// <summary>
		/// 指定したパネルに強調系のバルーンを開きます
		/// </summary>
		/// <param name="self">Self.</param>
		public static void OpenBuffBalloon(this PanelData self)
		{
			var type = self.ParamType;
			var data = self.EffectData.GetCurrentBuff(type);
			var rate = self.EffectData.GetBuffRate(type);

			// The buff balloon is shown only when the effect adds to params, the cell is not a
			// minus cell and the rate is non-zero; otherwise both balloons are closed.
			if (!self.EffectData.IsBuffParamAdd || self.IsMinusCell || rate == 0)
			{
				self.CloseBalloon();
				return;
			}
			
			if (self.BuffBalloon != null)
			{
				self.BuffBalloon.Open(type, rate);
			}
		}

		/// <summary>
		/// 指定したパネルにプレビューバルーンを開きます
		/// </summary>
		/// <param name="self">Self.</param>
		public static void OpenBalloonPreview(this PanelData self)
		{
		}

		/// <summary>
		/// 指定したパネルに開いているバルーンを閉じます
		/// </summary>
		/// <param name="self">Self.</param>
		public static void CloseBalloon(this PanelData self)
		{
			if (self == null)
			{
				return;
			}

			if (self.ChangeBalloon != null)
			{
				self.ChangeBalloon.Close();
			}

			if (self.BuffBalloon != null)
			{
				self.BuffBalloon.Close();
			}
		}

		/// <summary>
		/// パネルのグローバル座標をセットします
		/// </summary>
		/// <param name="self">PanelData 本体</param>
		/// <param name="pos">グローバル座標</param>
		public static void SetGlobalPos(this PanelData self, UnityEngine.Vector3 pos)
		{
			if (self == null)
			{
				return;
			}

			// PlaceUI must be set; the balloons are optional and share one panel offset, and the
			// Vector2 cast drops z.
			self.PlaceUI.SetGlobalPosition (pos);

			if (self.ChangeBalloon != null)
			{
				self.ChangeBalloon.SetGlobalPosition ((UnityEngine.Vector2)pos, 
					SugorokuSettings.Balloon_Icon_Panel_Offset);
			}

			if (self.BuffBalloon != null)
			{
				self.BuffBalloon.SetGlobalPosition ((UnityEngine.Vector2)pos, 
					SugorokuSettings.Balloon_Icon_Panel_Offset);
			}
		}

		/// <summary>
		/// self must not be null here; this method has no guard.
		/// </summary>
		public static void SetAlpha(this PanelData self, float alpha)
		{
			self.PlaceUI.SetAlpha (alpha);

			if (self.BuffBalloon != null)
			{
				self.BuffBalloon.SetAlpha (alpha);
			}
			
			if (self.ChangeBalloon != null)
			{
				self.ChangeBalloon.SetAlpha (alpha);
			}
		}
	}
}
