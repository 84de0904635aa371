/*
 * Places an obstacle on the board and drives its sprite in the town UI. Create first asks the UI
 * to build an obstacle object and records that object's position in the UI's obstacle list as
 * Index. It then plays the frame-in animation at this block's row and column. SpriteObject and
 * SetAlpha reach the sprite through Index, so they depend on CreateObject having completed.
 */
namespace Selsatia.Scenes.Sugoroku.Data
{
	using Selsatia._3D;
	using Selsatia.Scenes.Sugoroku.Manager;
	using SydeRel;
	using UnityEngine;

	/// <summary>
	/// 障害物データ
	/// </summary>
	public class BlockData : SugorokuObjectData
	{
		#region Property
		/// <summary>
		/// 障害物オブジェクト
		/// </summary>
		public override PlaneBase SpriteObject
		{
			get
			{
				return SugorokuManager.TownUI.ObstacleList[Index];
			}
		}
		#endregion

		public override void SetPlace(byte row, byte column)
		{
			// The block is marked alive before the base placement runs.
			IsAlive = true;
			base.SetPlace(row, column);
		}

		/// <summary>
		/// 障害物を作成
		/// </summary>
		public void Create(System.Action onEnded = null)
		{
			CreateObject(() => FrameIn(onEnded));
		}

		/// <summary>
		///  障害物が作成
		/// </summary>
		/// <param name="onEnded"></param>
		public void CreateObject(System.Action onEnded = null)
		{
			SugorokuManager.TownUI.CreateObstacle(() =>
			{
				// Once creation completes, the index is read as the list's last position, on the
				// basis that the new obstacle is appended at the end.
				Index = SugorokuManager.TownUI.ObstacleList.LastIndex;
				onEnded.Call();
			});
		}

		/// <summary>
		/// 障害物表示
		/// </summary>
		/// <param name="onEnded"></param>
		public void FrameIn(System.Action onEnded = null)
		{
			// The block is enabled when the animation starts, not when it ends.
			IsEnable = true;
			SugorokuManager.TownUI.StartFrameInObstacle(Index, Row, Column, onEnded);
		}

		/// <summary>
		/// 上に乗るオブジェクトの立ち位置を貫通させてほしい
		/// </summary>
		/// <param name="pos"></param>
		public override void SetGlobalPos(Vector3 pos)
		{
			// Only x and y are shifted, by the configured obstacle offset; z is kept as given.
			Vector2 ofs = Selsatia.Common.Settings.MyPageSettings.Obstacle3D_OfsPos;
			base.SetGlobalPos(new Vector3(pos.x + ofs.x, pos.y + ofs.y, pos.z));
		}

		/// <summary>
		/// 見え方を変更
		/// </summary>
		/// <param name="alpha"></param>
		public void SetAlpha(float alpha)
		{
			SpriteObject.SetAlpha(alpha);
		}
	}
}
