/*
 * Resolves a town character's motion type to a motion file path, a playback speed and a loop flag.
 * The path fills a per-type folder pattern with a file name taken from the character's motion
 * master record. Speed and loop come from static tables that fall back to defaults. The instance
 * also carries a current MotionType, plus MotionSpeed and IsLoop properties that the lookups never
 * read.
 */
using UnityEngine;

using System.Collections.Generic;

using SydeRel;

namespace Selsatia._3D
{
  public class TownCharacterAnimData
  {
    /// <summary>
    /// Speed multipliers. In these tables only JUMP uses MIDDLE, and every other entry uses
    /// DEFAULT.
    /// </summary>
    public const float MOTION_SPEED_HIGH = 5f;
    public const float MOTION_SPEED_MIDDLE = 2.5f;
    public const float MOTION_SPEED_DEFAULT = 1f;

    /// <summary>
    /// Each pattern's {0} takes the per-character file name chosen in GetMotionName.
    /// </summary>
    static readonly Dictionary<TownCharacterMotionType, string> mMotionNameTable = new Dictionary<TownCharacterMotionType, string>()
    {
      { TownCharacterMotionType.NEWCOMER, "3D/Motions/Common/newcomer/{0}.anim" },
      { TownCharacterMotionType.IDLE, "3D/Motions/Common/idle/{0}.anim" },
      { TownCharacterMotionType.LONG_IDLE, "3D/Motions/Common/longidle/{0}.anim" },
      { TownCharacterMotionType.JUMP, "3D/Motions/Common/jump/{0}.anim" },
      { TownCharacterMotionType.WALK, "3D/Motions/Common/walk/{0}.anim" },
      { TownCharacterMotionType.RUN, "3D/Motions/Common/run/{0}.anim" },
      { TownCharacterMotionType.GLAD, "3D/Motions/Common/grad/{0}.anim" },
      { TownCharacterMotionType.FEEL_DOWN, "3D/Motions/Common/feeldown/{0}.anim" },
      { TownCharacterMotionType.REGRESS, "3D/Motions/Common/regress/{0}.anim" },
      { TownCharacterMotionType.GET, "3D/Motions/Common/get/{0}.anim" },
    };

    static readonly Dictionary<TownCharacterMotionType, float> mMotionSpeedTable = new Dictionary<TownCharacterMotionType, float>()
    {
      { TownCharacterMotionType.NEWCOMER, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.IDLE, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.LONG_IDLE, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.JUMP, MOTION_SPEED_MIDDLE },
      { TownCharacterMotionType.WALK, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.RUN, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.GLAD, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.FEEL_DOWN, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.REGRESS, MOTION_SPEED_DEFAULT },
      { TownCharacterMotionType.GET, MOTION_SPEED_DEFAULT },
    };

    /// <summary>
    /// NEWCOMER, JUMP, REGRESS and GET play once, and the rest loop.
    /// </summary>
    static readonly Dictionary<TownCharacterMotionType, bool> mMotionLoopTable = new Dictionary<TownCharacterMotionType, bool>()
    {
      { TownCharacterMotionType.NEWCOMER, false},
      { TownCharacterMotionType.IDLE, true },
      { TownCharacterMotionType.LONG_IDLE, true },
      { TownCharacterMotionType.JUMP, false },
      { TownCharacterMotionType.WALK, true },
      { TownCharacterMotionType.RUN, true },
      { TownCharacterMotionType.GLAD, true },
      { TownCharacterMotionType.FEEL_DOWN, true },
      { TownCharacterMotionType.REGRESS, false},
      { TownCharacterMotionType.GET, false},
    };

    /// <summary>
    /// The master record that supplies each motion's file name for this character.
    /// </summary>
    private readonly LordaNia.ClTownCharaMotionMst mMst;

    /// <summary>
    /// MotionType starts as FEEL_DOWN and IsLoop as true. MotionSpeed stays 0 until it is set, and
    /// it is separate from the table speed.
    /// </summary>
    public TownCharacterAnimData(LordaNia.ClTownCharaMotionMst mst)
    {
      mMst = mst;
      MotionType = TownCharacterMotionType.FEEL_DOWN;
      IsLoop = true;
    }

    public TownCharacterMotionType MotionType { get; set; }
    public float MotionSpeed { get; set; }
    public bool IsLoop { get; set; }

    /// <summary>
    /// The parameterless getters resolve the current MotionType.
    /// </summary>
    public string GetMotionName()
    {
      return GetMotionName(MotionType);
    }

    public float GetMotionSpeed()
    {
      return GetMotionSpeed(MotionType);
    }

    public bool GetMotionLoop()
    {
      return GetMotionLoop(MotionType);
    }

    /// <summary>
    /// It starts as an empty action, so it can be invoked without a null check.
    /// </summary>
    public System.Action mOnEnded = () => {};

    /// <summary>
    /// GLAD takes its name from the master's Joy field. A type without a case keeps an empty name.
    /// Unlike speed and loop, a type missing from the name table throws KeyNotFoundException,
    /// because the indexer is used.
    /// </summary>
    public string GetMotionName(TownCharacterMotionType motionType)
    {
      string motionString = string.Empty;
      switch (motionType)
      {
        case TownCharacterMotionType.NEWCOMER:
          motionString = mMst.Newcomer;
          break;
        case TownCharacterMotionType.IDLE:
          motionString = mMst.Idle;
          break;
        case TownCharacterMotionType.LONG_IDLE:
          motionString = mMst.LongIdle;
          break;
        case TownCharacterMotionType.WALK:
          motionString = mMst.Walk;
          break;
        case TownCharacterMotionType.RUN:
          motionString = mMst.Run;
          break;
        case TownCharacterMotionType.JUMP:
          motionString = mMst.Jump;
          break;
        case TownCharacterMotionType.GLAD:
          motionString = mMst.Joy;
          break;
        case TownCharacterMotionType.FEEL_DOWN:
          motionString = mMst.Feeldown;
          break;
        case TownCharacterMotionType.REGRESS:
          motionString = mMst.Regress;
          break;
        case TownCharacterMotionType.GET:
          motionString = mMst.Get;
          break;
      }
      // Example: IDLE with a master Idle value of "abc" gives "3D/Motions/Common/idle/abc.anim".
      return mMotionNameTable[motionType].FormatWith(motionString);
    }

    public static float GetMotionSpeed(TownCharacterMotionType motionType)
    {
      // Types missing from the table play at 1.
      return mMotionSpeedTable.GetOrDefault(motionType, MOTION_SPEED_DEFAULT);
    }

    public static bool GetMotionLoop(TownCharacterMotionType motionType)
    {
      // Types missing from the table do not loop.
      return mMotionLoopTable.GetOrDefault(motionType, false);
    }
  }
}
