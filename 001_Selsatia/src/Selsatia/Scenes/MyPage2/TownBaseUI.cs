using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// TownUIの基底クラス
	/// </summary>
	public abstract class TownBaseUI : CachableMonoBehaviour, ITutorialUI
	{
		//------------------------------------------------

		#region フィールド
		/// <summary>
		/// UIの基底のゲームオブジェクト
		/// </summary>
		[SerializeField]
		protected UIBase mUIBase;
		#endregion

		//------------------------------------------------

		#region プロパティ

		/// <summary>
		/// ゲームオブジェクト
		/// </summary>
		public GameObject GameObject
		{
			get
			{
				return this.gameObject;
			}
		}
		
		
		/// <summary>
		/// アクティブか
		/// </summary>
		public bool IsActive
		{
			get
			{
				// Because activeInHierarchy implies activeSelf, this is true whenever the object's
				// own flag is set, even under an inactive parent.
				return (GameObject.activeInHierarchy || GameObject.activeSelf);
			}
		}


		/// <summary>
		/// 横幅
		/// </summary>
		public virtual float Width
		{
			get
			{
				// The base size is zero; pieces that report a size override Width and Height.
				return 0.0f;
			}
		}
		
		
		/// <summary>
		/// 縦幅
		/// </summary>
		public virtual float Height
		{
			get
			{
				return 0.0f;
			}
		}
		
		
		/// <summary>
		/// グローバル座標
		/// </summary>
		public Vector3 GlobalPosition
		{
			get
			{
				// mUIBase is set in the inspector; position, alpha, grayout and layer calls all go
				// through it.
				return mUIBase.GlobalPosition;
			}
		}


		/// <summary>
		/// 押下されているか
		/// </summary>
		public virtual bool IsPress
		{
			get
			{
				return false;
			}
		}
		#endregion

		//------------------------------------------------

		#region イベント
		/// <summary>
		/// 押下された
		/// </summary>
		public virtual event Action<bool> mPressed
		{
			// The base accessors drop every handler, so subscribing here has no effect unless a
			// subclass overrides the event.
			add{}
			remove{}
		}
    	
		
		/// <summary>
		/// 解放された
		/// </summary>
		public virtual event Action mReleased
		{
			add{}
			remove{}
		}
    	
		
		/// <summary>
		/// 長押し
		/// </summary>
		public virtual event Action mHold
		{
			add{}
			remove{}
		}
		
		
		/// <summary>
		/// ドラッグが離れた
		/// </summary>
		public virtual event Action<GameObject, bool> mDragOver
		{
			add{}
			remove{}
		}
		

		/// <summary>
		/// 解放できるか
		/// </summary>
        /// <return>できる場合はtrue、出来ないならfalse</return>
		public virtual event Func<bool> mCanRelease
		{
			add{}
			remove{}
		}
		#endregion

		//------------------------------------------------

		#region メソッド群
		/// <summary>
		/// ゲームオブジェクト名を指定する
		/// </summary>
		public void SetGameObjectName(string name)
		{
			this.gameObject.name = name;
		}
		
		
		/// <summary>
		/// ゲームオブジェクトを破棄する
		/// </summary>
		public virtual void DestroyGameObject()
		{
			// Unity destroys the object at the end of the frame, so it can still be reached until
			// then.
			GameObject.DestroyObject(GameObject);
		}
		
		
		/// <summary>
		/// 有効にする
		/// </summary>
		/// <param name="isActive">有効化するか</param>
		public virtual void SetActive(bool isActive)
		{
			// Unity's == reports destroyed objects as null, so calls after destruction return
			// quietly instead of throwing.
			if(this == null || GameObject == null)
			{
				return;
			}

			GameObject.SetActive(isActive);
		}
		
		
		/// <summary>
		/// 灰色表示
		/// </summary>
		/// <param name="isGrayout">灰色表示か</param>
		public virtual void SetGrayout(bool isGrayout)
		{
			mUIBase.SetGrayout(isGrayout);
		}
		
		
		/// <summary>
		/// グローバル座標を設定
		/// </summary>
		/// <param name="pos"></param>
		public virtual void SetGlobalPosition(Vector3 pos)
		{
			mUIBase.GlobalPositionX = pos.x;
			mUIBase.GlobalPositionY = pos.y;
			mUIBase.GlobalPositionZ = pos.z;
		}
		
		
		/// <summary>
		/// グローバル座標(2D)を設定
		/// </summary>
		/// <param name="pos"></param>
		public virtual void SetGlobalPositionXY(Vector2 pos)
		{
			mUIBase.GlobalPositionX = pos.x;
			mUIBase.GlobalPositionY = pos.y;
		}
		
		
		/// <summary>
		/// 加算座標を設定
		/// </summary>
		/// <param name="pos"></param>
		public void AddLocalPosition(Vector3 pos)
		{
			// Despite the name, the offset is added to the global position, read once: (10, 5, 0)
			// plus (2, -1, 0) gives (12, 4, 0).
			Vector3 GlobalPosition = mUIBase.GlobalPosition;
			mUIBase.GlobalPositionX = GlobalPosition.x + pos.x;
			mUIBase.GlobalPositionY = GlobalPosition.y + pos.y;
			mUIBase.GlobalPositionZ = GlobalPosition.z + pos.z;
		}
		
		
		/// <summary>
		/// 加算座標を設定
		/// </summary>
		/// <param name="xpos"></param>
		/// <param name="ypos"></param>
		public virtual void AddLocalPosition(float xpos, float ypos)
		{
			// Only X and Y shift; Z keeps its value.
			Vector3 GlobalPosition = mUIBase.GlobalPosition;
			mUIBase.GlobalPositionX = GlobalPosition.x + xpos;
			mUIBase.GlobalPositionY = GlobalPosition.y + ypos;
		}
		
		
		/// <summary>
		/// Z座標を加算
		/// </summary>
		/// <param name="z"></param>
		public virtual void AddLocalPositionZ(float z)
		{
			mUIBase.GlobalPositionZ += z;
		}


		/// <summary>
		/// 透過度を変更
		/// </summary>
		/// <param name="alpha">透過度</param>
		public virtual void SetAlpha(float alpha)
		{
			mUIBase.Alpha = alpha;
		}
		
		
		/// <summary>
		/// X拡縮を設定
		/// </summary>
		/// <param name="scale">拡縮率</param>
		public virtual void SetLocalScaleX(float scale)
		{
			// Scale is set on this component's own object, not through mUIBase as position and
			// alpha are.
			this.gameObject.SetLocalScaleX(scale);
		}
		
		
		/// <summary>
		/// Y拡縮を設定
		/// </summary>
		/// <param name="scale">拡縮率</param>
		public virtual void SetLocalScaleY(float scale)
		{
			this.gameObject.SetLocalScaleY(scale);
		}
		
		
		/// <summary>
		/// 拡縮を設定
		/// </summary>
		/// <param name="scale">拡縮率</param>
		public virtual void SetLocalScaleXY(float scale)
		{
			this.gameObject.SetLocalScale(scale, scale);
		}
		
		
		/// <summary>
		/// 表示状態を変更
		/// </summary>
		/// <param name="isEnable">有効にする</param>
		public virtual void SetVisibility(bool isEnable)
		{
		}
		
		
		/// <summary>
		/// 当たり判定を有効にする
		/// </summary>
		/// <param name="isEnable">有効にする</param>
		public virtual void BoxCollider(bool isEnable)
		{
		}


		/// <summary>
		/// UIを更新する
		/// </summary>
		public virtual void UpdateScale()
		{
		}
		
		
		/// <summary>
		/// メインの範囲エフェクトを設定する
		/// </summary>
		/// <param name="type">タイプ</param>
		public virtual void SetMainRangeEffect(RangeEffectGroundType type)
		{
		}
		
		
		/// <summary>
		/// サブの範囲エフェクトを破棄する
		/// </summary>
		public virtual void ClearSubRangeEffect()
		{
		}


		/// <summary>
		/// レイヤーを設定する(再帰)
		/// </summary>
		/// <param name="layer">設定するレイヤー</param>
		public virtual void SetLayerRecursively(int layer)
		{
			mUIBase.SetLayerRecursively(layer);
		}


		/// <summary>
		/// レイヤーを戻す(再帰)
		/// </summary>
		public virtual void RevertLayerRecursively()
		{
			mUIBase.RevertLayerRecursively();
		}
		#endregion
	}
}
