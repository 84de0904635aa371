/*
 * Holds enemy-side data for the board scene: a queue runner for effect callbacks, the NPC AI
 * classes, and a per-enemy buff record. NpcAIData owns the AIs. It creates one conduct AI and one
 * direction AI per type on demand and caches them in dictionaries. Calling its PreThink runs the
 * active conduct pre-step first, then the direction pre-step. Its Think asks the direction AI for
 * a direction from the enabled list, lets the conduct AI override it, and forces NONE while the
 * move counter blocks movement. Conduct AIs can switch the active direction type, which calls
 * OnChange on the newly selected AI.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Utility;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// Runs two independent FIFO queues of effects, one entry at a time per queue. Each effect
    /// receives a completion callback, and its queue stays blocked until the effect invokes that
    /// callback.
    /// </summary>
    public class EffectTask
    {
        public EffectTask()
        {
            isPlayLevelUpEffect = false;
            isPlayParamEffect = false;
            mLevelUpComplete = null;
        }

        public void AddParamEffect(Action<Action> act)
        {
            mParamTable.Add(act);
        }

        public void AddLevelUpEffect(Action<Action> levelUpact)
        {
            mLevelUpTable.Add(levelUpact);
        }

        /// <summary>
        /// Only one completion event is held, so a second call replaces the first. It is invoked
        /// once the level-up queue is found empty.
        /// </summary>
        public void AddCompleteEvent(Action onComplete)
        {
            mLevelUpComplete = onComplete;
        }

        /// <summary>
        /// The flag is set before the effect is started. An effect that invokes its callback
        /// synchronously therefore leaves the flag cleared, and the next entry can start on the
        /// next Update.
        /// </summary>
        private void PlayParamEffect()
        {
            var act = mParamTable.FirstOrDefault();
            if (act == null) return;
            isPlayParamEffect = true;
            mParamTable.Remove(act);
            act.Call(() =>
            {
                isPlayParamEffect = false;
            });
        }

        /// <summary>
        /// With an empty level-up queue, this invokes the completion event and then clears it.
        /// Later updates therefore do not invoke the same event again.
        /// </summary>
        private void PlayLevelUpEffect()
        {
            var act = mLevelUpTable.FirstOrDefault();
            if(act != null)
            {
                isPlayLevelUpEffect = true;
                mLevelUpTable.Remove(act);
                act.Call(() =>
                {
                    isPlayLevelUpEffect = false;
                });
                return;
            }
            mLevelUpComplete.Call();
            mLevelUpComplete = null;
        }

        /// <summary>
        /// Both queues advance in the same call, so a parameter effect and a level-up effect can
        /// play at the same time. Each queue starts at most one entry per call.
        /// </summary>
        public void Update()
        {
            if (!isPlayParamEffect) PlayParamEffect();
            if (!isPlayLevelUpEffect) PlayLevelUpEffect();
        }

        private Action mLevelUpComplete;
        private readonly List<Action<Action>> mParamTable = new List<Action<Action>>();
        private readonly List<Action<Action>> mLevelUpTable = new List<Action<Action>>();
        /// <summary>
        /// Each flag is true from the start of an effect until that effect invokes its completion
        /// callback.
        /// </summary>
        private bool isPlayParamEffect;
        private bool isPlayLevelUpEffect;
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// NPC行動AI　基盤
    /// </summary>
    public class ConductAIBase : NpcAIBase
    {
        /// <summary>
        /// The owning NpcAIData, used to read master parameters and to switch the active direction
        /// type.
        /// </summary>
        protected NpcAIData AI { get; private set; }

        /// <summary>
        /// Receives the direction already chosen by the direction AI. The base version returns it
        /// unchanged, so unknown conduct types pass the decision through.
        /// </summary>
        public SugorokuConst.MOVE_DIRECTION Think(SugorokuConst.MOVE_DIRECTION decision, List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            return DoThink(decision, enableList);
        }

        protected virtual SugorokuConst.MOVE_DIRECTION DoThink(SugorokuConst.MOVE_DIRECTION decision, List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            return decision;
        }

        protected override void DoPreThink(){}

        public ConductAIBase(EnemyData that, NpcAIData ai) : base(that)
        {
            AI = ai;
        }

        //いざっていう時のために
        public override void OnChange(){}
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// ターゲットを探知して向いたりするAI
    /// </summary>
    public class SearchAI : ConductAIBase
    {
        public SearchAI(EnemyData that, NpcAIData ai) : base(that, ai){}

        /// <summary>
        /// Param01 is the search length, and Param02 above zero selects the facing-only search. On
        /// a hit, the direction type switches to PLAYER, which creates AtkAI. Nothing here switches
        /// it back when the player leaves range.
        /// </summary>
        protected override void DoPreThink()
        {
            var find = false;
            var length = AI.Mst.Param01;
            var vector = AI.Mst.Param02 > 0;

            if (vector)
            {
                find = OneDirection(That.Direction, length);  //特定方向
            }
            else
            {
                find = AllRange(length);  //全方向レンジ
            }
            
            if (find)
            {
                AI.SetDirectionType(SUGOROKU_NPC_MOVE_TYPE.PLAYER);
            }
        }

        //全範囲
        private bool AllRange(int length)
        {
            var targetPoint = SugorokuManager.PlayerData.Pos;
            // Straight-line distance counts diagonals. A player offset by (2,2) is about 2.83
            // away, so it is found with length 3 but not with length 2.
            var dist = Vector2.Distance(targetPoint, That.Pos);
            if (dist <= length)
                return true;
            return false;
        }

        //方向指定
        private bool OneDirection(SugorokuConst.MOVE_DIRECTION dir, int length)
        {
            var targetPoint = SugorokuManager.PlayerData.Pos;
            var nextPos = That.Pos;
            // Steps panel by panel in the given direction and stops at the first panel equal to
            // the player's position. A length of 0 or less never finds the player.
            for(var counter = 0; counter < length; counter++)
            {
                nextPos = SugorokuUtility.GetNextPos(nextPos, dir);
                if (targetPoint.Equals(nextPos))
                    return true;
            }
            return false;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// そのとき適切だと思う行動を行うAI
    /// </summary>
    public class SwitchAI : ConductAIBase
    {
        /// <summary>
        /// Counts PreThink calls since the last switch. OnChange resets it when this conduct
        /// becomes active again.
        /// </summary>
        private int mSwitchCount;

        public SwitchAI(EnemyData that, NpcAIData ai) : base(that, ai){}

        public override void OnChange(){
            mSwitchCount = 0;
        }

        protected override void DoPreThink()
        {
            mSwitchCount++;
            // With Param01 = 3, every third call switches. With Param01 at 1 or below, every call
            // switches. The new MoveCount only reaches the live counter at the next
            // ResetMoveCount.
            if (mSwitchCount >= AI.Mst.Param01)
            {
                mSwitchCount = 0;
                AI.SetDirectionType(SugorokuConst.ENABLE_MOVE_AI_LIST.ElementAtRandom());
                AI.SetMoveCount(AI.Mst.MoveCountMin, AI.Mst.MoveCountMax);
            }
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 仲間と同期して動くAI
    /// </summary>
    public class SynchroAI : ConductAIBase
    {
        private List<EnemyData> mAdjacentNpc;

        public SynchroAI(EnemyData that, NpcAIData ai) : base(that, ai)
        {
            mAdjacentNpc = new List<EnemyData>();
        }

        /// <summary>
        /// Looks at the panel one step away in each enabled direction. It adopts the first
        /// neighbouring NPC's stored Direction that is also enabled here. Neighbours are checked in
        /// enableList order, and each stored Direction is whatever that NPC's most recent Think
        /// produced.
        /// </summary>
        protected override SugorokuConst.MOVE_DIRECTION DoThink(SugorokuConst.MOVE_DIRECTION decision, List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            mAdjacentNpc.Clear();

            enableList.ForEach(dir =>
            {
                var pos = SugorokuUtility.GetNextPos(That.Pos, dir);
                var data = SugorokuManager.EnemyManager.GetData(pos);
                mAdjacentNpc.AddIfTrue(data != null, data);
            });

            var result = decision;
            foreach (var npc in mAdjacentNpc)
            {
                if (enableList.Contains(npc.AI.Direction))
                {
                    result = npc.AI.Direction;
                    break;
                }
            }
            return result;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// ゴールに向かってくAI
    /// </summary>
    public class WatchAI : ConductAIBase
    {
        //左上から時計回り
        private static readonly SugorokuConst.MOVE_DIRECTION[][] CLOCKWISE_TABLE =
        {
            new []{SugorokuConst.MOVE_DIRECTION.RIGHT, SugorokuConst.MOVE_DIRECTION.RIGHT, SugorokuConst.MOVE_DIRECTION.DOWN },
            new []{SugorokuConst.MOVE_DIRECTION.UP, SugorokuConst.MOVE_DIRECTION.NONE, SugorokuConst.MOVE_DIRECTION.DOWN },
            new []{SugorokuConst.MOVE_DIRECTION.UP, SugorokuConst.MOVE_DIRECTION.LEFT, SugorokuConst.MOVE_DIRECTION.LEFT }
        };

        public WatchAI(EnemyData that, NpcAIData ai) : base(that, ai){}

        protected override SugorokuConst.MOVE_DIRECTION DoThink(SugorokuConst.MOVE_DIRECTION decision, List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            var goal = SugorokuManager.MapPanelManager.GetData(x => x.IsGoal);

            // The table result is used only if it is enabled; otherwise the incoming decision
            // stands.
            var dir = GetDirectionClockwise(goal.Row, goal.Column);
            return enableList.Contains(dir) ? dir : decision;
        }

        //方向の取得
        private SugorokuConst.MOVE_DIRECTION GetDirectionClockwise(byte row, byte column)
        {
            // Example: goal row greater and column equal gives [0][1] = RIGHT. Goal on the same
            // panel gives [1][1] = NONE.
            var rowResult = row > That.Row ? 0 : row < That.Row ? 2 : 1;
            var columnResult = column > That.Column ? 0 : column < That.Column ? 2 : 1;
            return CLOCKWISE_TABLE[rowResult][columnResult];
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　プレイヤーに向かってくる
    /// </summary>
    public class AtkAI : DirectionAIBase
    {
        //探索方向保存リスト
        private Stack<PanelData> mCacheList = new Stack<PanelData>();
        public AtkAI(EnemyData data) : base(data) { }

        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            var myPos = SugorokuManager.PlayerData.NowPanel;
            // The route is searched again only when the player's current panel is no longer among
            // the cached panels. A player who stays on the remaining route keeps the old path.
            if (!mCacheList.Contains(myPos))
            {
                var nextPanel = SugorokuManager.SugorokuData.AStar.Search(
                    That.Row, That.Column,
                    myPos.Row, myPos.Column,
                    panel => panel.OnNpcData() != null || panel.IsGoal);

                mCacheList.Clear();
                nextPanel.GetRoot(mCacheList);
                // The top entry is dropped before the route is used, so the first Peek reads the
                // entry after it.
                mCacheList.Pop();
            }
            
            // An empty route, for example after a failed search or after the cache was cleared
            // below, makes the NPC stand still this time.
            if (mCacheList.IsNullOrEmpty())
                return SugorokuConst.MOVE_DIRECTION.NONE;

            var goal = mCacheList.Peek();
            var dir = SugorokuUtility.GetDirection(That.NowPanel, goal);
            // If the cached step is not enabled, a random enabled direction is taken and the
            // route is dropped so it is searched again. A step is consumed only when the enemy may move.
            if (!enableList.Contains(dir))
            {
                mCacheList.Clear();
                return enableList.ElementAtRandom();
            }
            if (That.AI.IsMoveEnable)
                mCacheList.Pop();
            return dir;
        }
    }

    /// <summary>
    /// 方向AI　基盤
    /// </summary>
    public class DirectionAIBase : NpcAIBase
    {
        /// <summary>
        /// Scratch list of candidate directions. Think clears it before each DoThink, and the
        /// distance helpers append to it.
        /// </summary>
        protected List<SugorokuConst.MOVE_DIRECTION> mWorkList = new List<SugorokuConst.MOVE_DIRECTION>();
        public DirectionAIBase(EnemyData that) : base(that){}
        /// <summary>
        /// The default direction choice is a random enabled direction. It is used for move types
        /// without a dedicated AI.
        /// </summary>
        protected virtual SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            return enableList.ElementAtRandom();
        }

        public SugorokuConst.MOVE_DIRECTION Think(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            mWorkList.Clear();
            return DoThink(enableList);
        }

        //ターゲットに近い方向
        protected SugorokuConst.MOVE_DIRECTION NearDirectionToTarget(List<SugorokuConst.MOVE_DIRECTION> enableList, Vector2 targetPos)
        {
            var minDistance = 99f;
            enableList.ForEach(dir =>
            {
                var nextPoint = SugorokuUtility.GetNextPos(That.Pos, dir);
                var dist = Vector2.Distance(nextPoint, targetPos);
                if (minDistance >= dist)
                {
                    mWorkList.Add(dir);
                    minDistance = dist;
                }
            });
            return mWorkList.IsNullOrEmpty() ? SugorokuConst.MOVE_DIRECTION.NONE 
                :mWorkList.FindLast(_=> true);
        }

        //ターゲットから一番遠い方向
        protected SugorokuConst.MOVE_DIRECTION FarToTarget(List<SugorokuConst.MOVE_DIRECTION> enableList, Vector2 targetPos)
        {
            var maxDistance = 0f;
            enableList.ForEach(dir =>
            {
                var nextPoint = SugorokuUtility.GetNextPos(That.Pos, dir);
                var dist = Vector2.Distance(nextPoint, targetPos);
                if (maxDistance <= dist)
                {
                    mWorkList.Add(dir);
                    maxDistance = dist;
                }
            });
            return mWorkList.IsNullOrEmpty() ? SugorokuConst.MOVE_DIRECTION.NONE
                :mWorkList.FindLast(_ => true);
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　プレイヤーから逃げる
    /// </summary>
    public class FleeAI : DirectionAIBase
    {
        public override void OnChange(){}
        public FleeAI(EnemyData data) : base(data) { }
        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            // Flees from the player's position by picking the enabled step that ends farthest from
            // it.
            var target = SugorokuManager.PlayerData.Pos;
            return FarToTarget(enableList, target);
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　ゴールを護衛
    /// </summary>
    public class GuardianAI : DirectionAIBase
    {
        public GuardianAI(EnemyData data) : base(data){}
        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            // Find takes the first goal panel in the list, and the NPC steps toward its position
            // by straight-line distance.
            var panel = SugorokuManager.MapPanelManager.PanelDataList.Find(d => d.IsGoal);
            return NearDirectionToTarget(enableList, panel.Pos);
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　回転し続けた方向に進む（回転のみ）
    /// </summary>
    public class SpinAI : DirectionAIBase
    {
        //右下左上で回ることによって回転数がチェックに
        private static readonly SugorokuConst.MOVE_DIRECTION[] CLOCKWISE_DIRECTION_LIST =
        {
            SugorokuConst.MOVE_DIRECTION.RIGHT, SugorokuConst.MOVE_DIRECTION.DOWN,
            SugorokuConst.MOVE_DIRECTION.LEFT, SugorokuConst.MOVE_DIRECTION.UP
        };

        private int mRotIndex;

        public SpinAI(EnemyData data) : base(data) { }
        /// <summary>
        /// Syncs the index to the current facing. A facing outside the four entries gives -1, so
        /// the first PreThink turns the NPC to RIGHT at index 0.
        /// </summary>
        public override void OnChange()
        {
            var dir = That.Direction;
            mRotIndex = System.Array.FindIndex(CLOCKWISE_DIRECTION_LIST, d => d == dir);
        }

        protected override void DoPreThink()
        {
            // Example: facing RIGHT at index 0, one call makes it face DOWN; four calls bring it
            // back to RIGHT.
            mRotIndex = (mRotIndex + 1)%CLOCKWISE_DIRECTION_LIST.Length;
            var dir = CLOCKWISE_DIRECTION_LIST[mRotIndex];
            That.LookAt(dir);
        }

        /// <summary>
        /// Only turns the NPC in place and never chooses a move.
        /// </summary>
        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            return SugorokuConst.MOVE_DIRECTION.NONE;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　待機
    /// </summary>
    public class StayAI : DirectionAIBase
    {
        /// <summary>
        /// Never chooses a move. IsMoveEnable is also false while the type is STAY.
        /// </summary>
        public StayAI(EnemyData data) : base(data) { }
        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            return SugorokuConst.MOVE_DIRECTION.NONE;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// 方向AI　一方向に進んでいく
    /// </summary>
    public class StraightAI : DirectionAIBase
    {
        /// <summary>
        /// The direction kept between calls. OnChange resets it to NONE.
        /// </summary>
        private SugorokuConst.MOVE_DIRECTION Direction;
        public StraightAI(EnemyData data) : base(data) { }
        public override void OnChange()
        {
            Direction = SugorokuConst.MOVE_DIRECTION.NONE;
        }
        protected override SugorokuConst.MOVE_DIRECTION DoThink(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            // Keeps the same direction while it stays enabled, and picks a random enabled one
            // otherwise. After OnChange, NONE is replaced unless NONE itself is in the enabled
            // list.
            if (!enableList.Contains(Direction))
                Direction = enableList.ElementAtRandom();
            return Direction;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// NPCのAIの基盤
    /// </summary>
    public abstract class NpcAIBase
    {
        /// <summary>
        /// The enemy this AI acts for, fixed at construction.
        /// </summary>
        protected EnemyData That { get; private set; }

        public NpcAIBase(EnemyData that)
        {
            That = that;
        }

        /// <summary>
        /// Called by NpcAIData only when this AI becomes the active one for its kind, not when the
        /// same type is selected again.
        /// </summary>
        public virtual void OnChange(){ }

        public void PreThink()
        {
            DoPreThink();
        }

        protected virtual void DoPreThink(){ }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// NPCのAI情報
    /// </summary>
    public class NpcAIData
    {
        //対象オブジェクト
        private EnemyData That;
        //行動指針
        private SUGOROKU_NPC_CONDUCT_TYPE mConductType;
        //移動指針
        private SUGOROKU_NPC_MOVE_TYPE mDirectionType;
        //戦略AI
        private Dictionary<SUGOROKU_NPC_CONDUCT_TYPE, ConductAIBase> mConductAIList;
        //移動AI
        private Dictionary<SUGOROKU_NPC_MOVE_TYPE, DirectionAIBase> mDirectionAIList;
        /// <summary>
        /// Live countdown toward the next allowed move. ResetMoveCount refills it from MoveCount.
        /// Example: with MoveCount 2, two SubMoveCount calls bring it to 0 and movement is allowed.
        /// </summary>
        private int mMoveCountValue;
        public int MoveCount { get; private set; }
        public uint ID { get { return Mst.AiPatternId; } }
        public SugorokuConst.MOVE_DIRECTION Direction { get; private set; }
        public SUGOROKU_NPC_CONDUCT_TYPE ConductType { get { return mConductType; } }
        public SUGOROKU_NPC_MOVE_TYPE MoveType { get { return mDirectionType; } }

        //現在の行動AI
        public ConductAIBase ConductAI
        {
            // Null if no conduct AI has been created for the current type yet.
            get { return mConductAIList.GetOrDefault(mConductType, null); }
        }

        //今の移動AI
        public DirectionAIBase DirectionAI
        {
            get { return mDirectionAIList.GetOrDefault(mDirectionType, null); }
        }

        //移動可能か
        public bool IsMoveEnable
        {
            get { return mMoveCountValue <= 0 && mDirectionType != SUGOROKU_NPC_MOVE_TYPE.STAY; }
        }
        public LordaNia.ClSugorokuNpcAiMst Mst { get; private set; }

        public NpcAIData(EnemyData that)
        {
            That = that;
            mConductAIList = new Dictionary<SUGOROKU_NPC_CONDUCT_TYPE, ConductAIBase>();
            mDirectionAIList = new Dictionary<SUGOROKU_NPC_MOVE_TYPE, DirectionAIBase>();
        }

        //作成
        public void Create(LordaNia.ClSugorokuNpcAiMst mst)
        {
            // Master types of NONE are replaced by a random pick from the enabled lists. The move
            // count is rolled before ResetMoveCount so the counter starts from the fresh roll.
            // Because both type fields start at their enum default, OnChange is skipped here when
            // the chosen type equals that default.
            Mst = mst;
            var conduct = Mst.SugorokuNpcConductType;
            var direction = Mst.SugorokuNpcMoveType;
            if(conduct == SUGOROKU_NPC_CONDUCT_TYPE.NONE)
            {
                conduct = SugorokuConst.ENABLE_CONDUCT_AI_LIST.ElementAtRandom();
            }
            if (direction == SUGOROKU_NPC_MOVE_TYPE.NONE)
            {
                direction = SugorokuConst.ENABLE_MOVE_AI_LIST.ElementAtRandom();
            }

            SetMoveCount(Mst.MoveCountMin, Mst.MoveCountMax);
            ResetMoveCount();
            SetDirectionType(direction);
            SetConductType(conduct);
        }

        //移動AIの変更
        public void SetDirectionType(SUGOROKU_NPC_MOVE_TYPE type)
        {
            // Cached AIs keep their state, such as the AtkAI route or the SwitchAI counter, across
            // type switches. OnChange runs only on an actual change of type.
            var ai = mDirectionAIList.GetOrDefault(type, CreateDirectionAI(type, That));
            mDirectionAIList.SafeAdd(type, ai);
            if(mDirectionType != type)
            {
                ai.OnChange();
            }
            mDirectionType = type;
        }

        //行動AIの変更
        public void SetConductType(SUGOROKU_NPC_CONDUCT_TYPE type)
        {
            var ai = mConductAIList.GetOrDefault(type, CreateCounductAI(type, That, this));
            mConductAIList.SafeAdd(type, ai);
            if (mConductType != type)
            {
                ai.OnChange();
            }
            mConductType = type;
        }

        //移動カウンタの設定
        public void SetMoveCount(int min, int max)
        {
            // Only rolls the refill value. The live counter is untouched until ResetMoveCount.
            MoveCount = RandomUtils.Range(min, max);
        }

        //先行して考える
        public void PreThink()
        {
            // The conduct step runs first so that a type switch made by SearchAI or SwitchAI is in
            // place before DirectionAI is read. The newly selected direction AI's pre-step then
            // runs in the same call.
            ConductAI.PreThink();
            DirectionAI.PreThink();
        }

        //思考中
        public void Think(List<SugorokuConst.MOVE_DIRECTION> enableList)
        {
            // The direction AI runs even when the NPC cannot move, so its state still updates. The
            // conduct AI then gets the final say, and a blocked move overrides both with NONE.
            Direction = DirectionAI.Think(enableList);
            Direction = ConductAI.Think(Direction, enableList);

            //移動できなければNone
            if (!IsMoveEnable)
                Direction = SugorokuConst.MOVE_DIRECTION.NONE;
        }

        //カウント加算
        public void AddMoveCount()
        {
            // While the type is STAY, the counter is frozen in both directions.
            if (mDirectionType == SUGOROKU_NPC_MOVE_TYPE.STAY) return;
            mMoveCountValue++;
        }

        //カウント減算
        public void SubMoveCount()
        {
            if (mDirectionType == SUGOROKU_NPC_MOVE_TYPE.STAY) return;
            mMoveCountValue--;
        }
        
        //移動カウントのリセット
        public void ResetMoveCount()
        {
            mMoveCountValue = MoveCount;
        }
        

        //行動の選択AI
        private static ConductAIBase CreateCounductAI(SUGOROKU_NPC_CONDUCT_TYPE type, EnemyData that, NpcAIData ai)
        {
            // Unknown conduct types fall back to the base class, which passes the direction
            // decision through unchanged.
            ConductAIBase result = null;
            switch (type)
            {
                case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:
                    result = new WatchAI(that, ai);
                    break;
                case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:
                    result = new SwitchAI(that, ai);
                    break;
                case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:
                    result = new SearchAI(that, ai);
                    break;
                case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:
                    result = new SynchroAI(that, ai);
                    break;
                default: result = new ConductAIBase(that, ai);
                    break;
            }
            return result;
        }

        //方向を決めるAI
        private static DirectionAIBase CreateDirectionAI(SUGOROKU_NPC_MOVE_TYPE type, EnemyData that)
        {
            // Unknown move types fall back to the base class, which picks a random enabled
            // direction.
            DirectionAIBase result = null;
            switch (type)
            {
                case SUGOROKU_NPC_MOVE_TYPE.PLAYER:
                    result = new AtkAI(that);
                    break;
                case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT:
                    result = new StraightAI(that);
                    break;
                case SUGOROKU_NPC_MOVE_TYPE.GOAL:
                    result = new GuardianAI(that);
                    break;
                case SUGOROKU_NPC_MOVE_TYPE.STAY:
                    result = new StayAI(that);
                    break;
                case SUGOROKU_NPC_MOVE_TYPE.FLEE:
                    result = new FleeAI(that);
                    break;
                case SUGOROKU_NPC_MOVE_TYPE.SPIN:
                    result = new SpinAI(that);
                    break;
                default: result = new DirectionAIBase(that);
                    break;
            }
            return result;
        }
    }
}

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// エネミーのバフ情報
    /// </summary>
    public class EnemyBuffData
    {
        //Noneであるかどうか
        public bool IsNone { get { return ItemEffect == ITEM_EFFECT_TYPE.NONE; }}

        //アイテム効果
        public ITEM_EFFECT_TYPE ItemEffect { get; private set; }

        //残カウント
        public int Count { get; private set; }

        //カウント無限か
        public bool IsInfinit { get; private set; }

        //回復
        public void Recover()
        {
            ItemEffect = ITEM_EFFECT_TYPE.NONE;
        }

        //効果の設定
        public void SetItemEffect(ITEM_EFFECT_TYPE effectType)
        {
            ItemEffect = effectType;
        }

        //カウント設定
        public void AddItemCount(int num)
        {
            // Ignored while the infinite flag is set. When Count reaches zero or below, the effect
            // is cleared but Count keeps its value. Example: Count 2 plus -3 gives -1 and effect
            // NONE.
            if (IsInfinit) return;
            Count += num;
            if(Count <= 0)
            {
                Recover();
            }
        }

        //無限持続効果の設定
        public void SetItemEffect(bool isInfinity)
        {
            // Overload that only sets the infinite flag; the effect type and Count are unchanged.
            IsInfinit = isInfinity;
        }
    }
}
