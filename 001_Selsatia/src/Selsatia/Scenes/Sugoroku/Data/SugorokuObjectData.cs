/*
 * Base for objects placed on the sugoroku board by row and column. Whether the 3D object and the
 * sprite object show is the requested flag combined with IsAlive and IsEnable. The base Destroy,
 * Disable, Enable and SetDisp all route through SetActive to apply it. In this base both objects
 * are null, so SetGlobalPos and SetActive do nothing until a subclass supplies them.
 */
namespace Selsatia.Scenes.Sugoroku.Data
{
	using Selsatia._3D;
	using Selsatia.Scenes.Sugoroku.Data;
	using Selsatia.Scenes.Sugoroku.Manager;
	using System;
	using UnityEngine;

	public abstract class SugorokuObjectData
	{
		public virtual Byte Row
		{
			get;
			protected set;
		}

		public virtual Byte Column
		{
			get;
			protected set;
		}

		public virtual Vector2 Pos
		{
			get
			{
				// Column becomes x and Row becomes y; the setter discards its value.
				return new Vector2((Single)this.Column, (Single)this.Row);
			}
			protected set
			{
			}
		}

		public virtual Int32 Index
		{
			get;
			protected set;
		}

		public virtual Boolean IsAlive
		{
			get;
			protected set;
		}

		public virtual Boolean IsEnable
		{
			get;
			protected set;
		}

		public virtual FbxGameObject Object
		{
			get
			{
				return null;
			}
		}

		public virtual PlaneBase SpriteObject
		{
			get
			{
				return null;
			}
		}

		public PanelData NowPanel
		{
			get
			{
				return SugorokuManager.MapPanelManager.GetData(this.Row, this.Column);
			}
		}

		/// <summary>
		/// IsEnable is not set here and stays false, so nothing shows until Enable is called once
		/// the object is alive.
		/// </summary>
		public SugorokuObjectData()
		{
			this.Row = 0;
			this.Column = 0;
			this.Index = 0;
			this.IsAlive = false;
		}

		public virtual void SetPlace(Byte row, Byte column)
		{
			this.Row = row;
			this.Column = column;
		}

		public virtual void SetGlobalPos(Vector3 pos)
		{
			if (this.Object != null)
			{
				this.Object.SetGlobalPosition(pos);
			}
			if (this.SpriteObject != null)
			{
				this.SpriteObject.SetWorldPosition(pos);
			}
		}

		public virtual void SetDisp(Boolean isDisp)
		{
			this.SetActive(isDisp);
		}

		public virtual void Destroy()
		{
			this.IsAlive = false;
			this.SetActive(false);
		}

		public virtual void Disable()
		{
			this.IsEnable = false;
			this.SetActive(false);
		}

		public virtual void Enable()
		{
			// IsEnable copies IsAlive, so a destroyed object cannot be re-enabled.
			this.IsEnable = this.IsAlive;
			this.SetActive(this.IsEnable);
		}

		protected void SetActive(Boolean isFlag)
		{
			if (this.Object != null)
			{
				this.Object.SetActive(isFlag && this.IsAlive && this.IsEnable);
			}
			if (this.SpriteObject != null)
			{
				this.SpriteObject.SetActive(isFlag && this.IsAlive && this.IsEnable);
			}
		}

		public Boolean Equals(Byte row, Byte column)
		{
			return row == this.Row && column == this.Column;
		}
	}
}
