using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Utility;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// アイテムパネルデータ
	/// </summary>
	public class ItemPanelData : SugorokuObjectData
	{
		public ItemPanelData()
			: base()
		{
		}

		public override PlaneBase SpriteObject
		{
			// None until Create's callback has set Index (the board's fall moves the cell before its item's plane is made).
			get { return Index <= SugorokuManager.TownUI.ItemList.LastIndex ? SugorokuManager.TownUI.ItemList[Index] : null; }
		}

		public void Create( System.Action onEnded = null )
		{
			// Marked alive before the item object exists; Index is set later, in the callback.
			IsAlive = true;
			SugorokuManager.TownUI.CreateItem( () =>
			{
				// The newly created item is taken to be the last element of ItemList.
				Index = SugorokuManager.TownUI.ItemList.LastIndex;
				onEnded.Call();
			} );
		}

		/// <summary>
		/// 再度表示する
		/// </summary>
		public void Alive()
		{
			IsAlive = true;
			SetDisp( true );
		}

		public override void SetGlobalPos( Vector3 pos )
		{
			// アイテム用の調整
			var ofs = MyPageSettings.Item3D_OfsPos;
			// Only x and y are offset; z is passed through unchanged.
			base.SetGlobalPos( new Vector3( pos.x + ofs.x, pos.y + ofs.y, pos.z ) );
		}

		public void SetPos( byte row, byte column )
		{
			SugorokuManager.TownUI.SetPositionItem( Index, row, column );
		}
	}
}
