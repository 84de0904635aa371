/*
 * Holds one player's session state on the board. It owns the item list, status experience, buffs,
 * combo, fever and log data, plus a PlayerObject whose map position backs Pos, Row, Column and
 * Index. Create builds the character object first and plays its frame-in only after that finishes.
 * Move updates reach mOnUpdate as static screen positions. Clear resets the life, the direction
 * queue and every owned object.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using Selsatia.Utility;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia._3D;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// プレイヤーの全ての状態を記録します
	/// </summary>
	public class PlayerData : SugorokuObjectData
	{
		/// <summary>
		/// Receives the character's static screen position on each move update. It starts as a
		/// no-op so OnUpdate has something to call before a handler is set.
		/// </summary>
		public Action<Vector2> mOnUpdate = a => {};
		/// <summary>
		/// 初期化を行います
		/// </summary>
		public PlayerData ()
		{
			ItemData = new AcquisitionItemDataList ();
			StatusExpData = new StatusExpData ();
			BuffData = new PlayerBuffData ();
			ComboData = new ComboData ();
			FeverData = new FeverData();
			LogData = new LogData();

			CharaObject = new PlayerObject();
	
			mOnUpdate = a => {};
			DirectionQueue = new Queue<SugorokuConst.MOVE_DIRECTION>();
		}

		public void Create(Vector2 startPos, Action onComplete)
		{
			// FrameIn runs inside CreateObject's callback, so it starts only once the character
			// object has been created.
			CreateObject(startPos, () => 
            {
				FrameIn(onComplete);
			});
		}

		public void CreateObject(Vector2 startPos, Action onComplete)
		{
			CharaObject.SetMapPos(startPos);

			CharaObject.CreateObject(TeamID, () => 
            {
				CharaObject.charaObject.CreateMark(null);
				// Routes the character's move updates to OnUpdate, which forwards the screen
				// position to mOnUpdate.
				CharaObject.mMoveUpdate = OnUpdate;
				
				onComplete.Call();
			});
		}

		public void FrameIn(Action onComplete = null)
		{
			CharaObject.FrameIn(onComplete);
		}

		public override void SetDisp(bool isDisp)
		{
			CharaObject.SetDisp(isDisp);

			// Showing the player cancels the repeating flash timer that ViewHidePosition started
			// while the player was hidden.
			if (isDisp)
			{
				SugorokuManager.RemoveTimer("set_disp_player");
			}
			else
			{
				ViewHidePosition();
			}
		}

		private void ViewHidePosition()
		{
			SugorokuManager.AddPlaceFlashEffect(NowPanel.GlobalPos);

			// Re-arms itself every 0.8 seconds under the same key, so the current panel keeps
			// flashing until SetDisp(true) removes the timer.
			SugorokuManager.AddTimer("set_disp_player", 0.8f, () => 
            {
				ViewHidePosition();
			});
		}

		private void OnUpdate()
		{
			mOnUpdate.Call (CharaObject.ScreenPosToStatic);
		}

		public void QueueClear()
		{
			DirectionQueue.Clear();
		}

		/// <summary>
		/// 各変数を初期化をします
		/// </summary>
		public void Clear()
		{
			NowLife = 0;
			FeverData.Clear();
			LogData.Clear ();
			
			ItemData.Clear ();
			ComboData.Clear ();
			DirectionQueue.Clear();
			StatusExpData.Clear ();
			BuffData.Clear ();
			
			CharaObject.Clear ();
			
			// Drops any registered handler so it is not called after the reset.
			mOnUpdate = a => {};
		}

		/// <summary>
		/// このオブジェクトが保管している状態を破棄します
		/// </summary>
		public override void Destroy ()
		{
		}
		
		/// <summary>
		/// 行動に必要なLifeの値をセットします。
		/// </summary>
		/// <param name="value">LIFE</param>
		public void SetLife(int value)
		{
			// Life stays between 0 and 20, so SetLife(25) stores 20 and SetLife(-3) stores 0.
			NowLife = Mathf.Clamp(value, 0, 20);
		}
		
		/// <summary>
		/// 行動で変化したLifeをログに追加します
		/// </summary>
		/// <param name="value">LIFE</param>
		public void AddUseLife(int value)
		{
			// Only logs the change; NowLife itself changes only through SetLife.
			LogData.AddUseLife( value );
		}

		public override void SetGlobalPos(Vector3 pos)
		{
			CharaObject.SetGlobalPos (pos);
		}

		/// <summary>
		/// プレイヤーオブジェクトの現在マップ上の座標から動く方向の次の PanelData を取得します
		/// </summary>
		/// <param name="isNull">PanelData が無い場合に今いるパネルを返すかどうか</param>
		/// <returns>PanelData</returns>
		public PanelData GetNextPanel(bool isNull = true)
		{
			var nextPos = SugorokuUtility.GetNextPos(Pos, 
				CharaObject.MoveDirection);

			var panelData = SugorokuManager.MapPanelManager.GetData(nextPos);

			// With the default isNull true, a step off the map falls back to the current panel, so
			// null comes back only when the caller passes false.
			if (panelData == null && isNull)
			{
				return NowPanel;
			}

			return panelData;
		}
		
		/// <summary>
		/// パラメータへ加算する経験値を指定された数だけ格納します
		/// </summary>
		/// <param name="type">パラメーターの種類</param>
		/// <param name="value">経験値</param>
		/// <param name="isEnableParamDown">パラメータを減らすことができるか</param>
		public void AddExp( PARAM_TYPE type, int value, bool isEnableParamDown )
		{
			// The flag picks which StatusExpData method stores the experience, and the change is
			// logged in both cases.
			if (isEnableParamDown)
				StatusExpData.AddParamExpEnableParamDown( type, value );
			else
				StatusExpData.AddParamExp( type, value );

			LogData.AddParam( type, value );
		}

		public override void SetPlace(byte row, byte column)
		{
			// Row becomes x and column becomes y, which matches how the Row and Column getters
			// read Pos.
			CharaObject.SetMapPos (new Vector2(row, column));
		}
		
		public void PlayFeelDown(Action onComplete = null, bool isLoop = false)
		{
			CharaObject.ChangeMotion(TownCharacterMotionType.FEEL_DOWN, isLoop, onComplete);
		}
		
		public void PlayGlad(Action onComplete = null, bool isLoop = false)
		{
			CharaObject.ChangeMotion (TownCharacterMotionType.GLAD, isLoop, onComplete);
		}

		public void PlayIdle()
		{
			// Avoids restarting the idle loop when it is already playing.
			if (CharaObject.MotionType != TownCharacterMotionType.IDLE) 
			{
				CharaObject.ChangeMotion(TownCharacterMotionType.IDLE, true, null);
			}
		}

		/// <summary>
		/// 取得アイテムデータリスト
		/// </summary>
		public AcquisitionItemDataList ItemData { get; private set; }
		
		/// <summary>
		/// パラメータデータリストを返します
		/// </summary>
		/// <value> スパークステータスデータのリスト </value>
		public StatusExpData StatusExpData { get; private set; }
		
		/// <summary>
		/// プレイヤーのバフデータリスト
		/// </summary>
		/// <value> プレイヤーのバフデータリスト </value>
		public PlayerBuffData BuffData { get; private set; }
		
		/// <summary>
		/// コンボレートを返します
		/// </summary>
		/// <value> コンボレートデータ </value>
		public ComboData ComboData { get; private set; }

		public FeverData FeverData { get; private set; }

		/// <summary>
		/// ログデータを返します
		/// </summary>
		/// <value>ログデータ</value>
		public LogData LogData { get; private set; }

		/// <summary>
		/// 現在のLifeを返します
		/// </summary>
		/// <value>現在のライフ</value>
		public int NowLife { get; private set; }

		/// <summary>
		/// プレイヤーのキャラクターオブジェクトを返します
		/// </summary>
		/// <value>The character object.</value>
		public PlayerObject CharaObject { get; private set; }

		public bool ActiveMark
		{
			set
			{
				CharaObject.charaObject.SetActiveMark(value);
			}
		}

		public bool ActiveSwet
		{
			set 
			{ 
				if (value)
				{
					SugorokuManager.TownUI.SugorokuCharacterList.PlayImpatientEffect(Index);
				}
				else
				{
					SugorokuManager.TownUI.SugorokuCharacterList.StopImpatientEffect(Index);
				}

				// The impatience effect and the mark are exclusive: switching the effect on hides
				// the mark, and switching it off shows the mark again.
				ActiveMark = !value;
			}
		}

		/// <summary>
		/// 移動方向のキュー
		/// </summary>
		public Queue<SugorokuConst.MOVE_DIRECTION> DirectionQueue { get; private set; }
		
		/// <summary>
		/// プレイヤーのチームIDを返します
		/// </summary>
		/// <value>チームID</value>
		public byte TeamID
		{
			get { return MngPlayerInfo.TeamID; }
		}
		
		/// <summary>
		/// プレイヤーの強化状態などを返します
		/// </summary>
		/// <value>プレイヤースパークステータスデータ</value>
		public MemberDataWithMst MemberData
		{
			get { return StatusExpData.TmpData; }
		}
		
		/// <summary>
		/// キューに入ってる次に動く方向を返し、その方向をキューから削除します
		/// </summary>
		/// <value>移動方向</value>
		public SugorokuConst.MOVE_DIRECTION Dequeue
		{
			get
			{
				// Every read removes an element from the queue, and reading an empty queue throws
				// InvalidOperationException.
				return DirectionQueue.Dequeue();
			}
		}
		
		public override int Index
		{
			get
			{
				return this.CharaObject.Index;
			}
		}
		
		public override bool IsAlive
		{
			get
			{
				return this.CharaObject.IsAlive;
			}
		}
		
		public override Vector2 Pos
		{
			get
			{
				return this.CharaObject.Pos;
			}
		}
		
		public override byte Row
		{
			get
			{
				// The float coordinate is truncated to a byte.
				return (byte)this.Pos.x;
			}
		}
		
		public override byte Column
		{
			get
			{
				return (byte)this.Pos.y;
			}
		}
		
		/// <summary>
		/// 移動可能かどうか返します
		/// </summary>
		/// <value><c>true</c>移動可能です。<c>false</c>移動不能です</value>
		public bool IsMove
		{
			get
			{
				// Moving needs life left, or, with zero life, an active fever play.
				return NowLife > 0 || FeverData.IsPlay;
			}
		}
	}
}
