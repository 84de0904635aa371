/*
 * Drives an LWF animation asset on a GameObject through its Start and End labels and reports its
 * "EndEvent" and "StartStopEvent". Each event feeds a persistent subscriber event first and then a
 * one-shot delegate that is cleared as it runs. Create builds the GameObject, loads the asset,
 * then applies the render queue before calling back. Disposal resets all four delegates to empty
 * ones.
 */
using System;
using SydeRel;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.SceneManagement;
using LitJson;

namespace Selsatia.Common
{
  [Serializable]
  public sealed class RoyalTV_intro_town : LWFBase, IDisposable
  {
    public RoyalTV_intro_town(GameObject gameObject)
      : base(gameObject)
    {
    }

    public RoyalTV_intro_town(GameObject gameObject, string name)
      : base(gameObject, name)
    {
    }

    public RoyalTV_intro_town(LwfUI lwfUI)
      : base(lwfUI)
    {
    }

    public RoyalTV_intro_town(RoyalTV_intro_town original)
      : base(original.GameObject)
    {
    }

    public static readonly string LABEL_END = "Label_End";
    public static readonly string LABEL_START = "Label_Start";
    public System.Action mEndEventOnce = () => {};
    public event System.Action mEndEvent = () => {};
    /// <summary>
    /// This one-shot callback runs on the next "StartStopEvent" after it is assigned, and then it
    /// is replaced by an empty delegate.
    /// </summary>
    public System.Action mStartStopEventOnce = () => {};
    public event System.Action mStartStopEvent = () => {};

    public RoyalTV_intro_town Clone()
    {
      // Only the GameObject is cloned. Event subscribers stay with this instance.
      return new RoyalTV_intro_town(GameObjectUtils.Clone(GameObject));
    }

    protected override void DoDispose()
    {
      mEndEvent = () => {};
      mEndEventOnce = () => {};
      mStartStopEvent = () => {};
      mStartStopEventOnce = () => {};
    }

    public void LabelEnd()
    {
      Play(LABEL_END);
    }

    public void LabelStart()
    {
      Play(LABEL_START);
    }

    public void Label(object arg0)
    {
      // "End" gives "Label_End" and "Start" gives "Label_Start", the same strings as the two
      // constants.
      Play("Label_" + arg0);
    }

    public override void Load(System.Action act = null)
    {
      Load("LWF/RoyalTV_intro_town.lwfdata/RoyalTV_intro_town", () => {
        SetEvent("EndEvent", () => {
          mEndEvent.Call();
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });SetEvent("StartStopEvent", () => {
          // Persistent subscribers run before the one-shot, so they see the event even when no
          // one-shot is set.
          mStartStopEvent.Call();
          var act2 = mStartStopEventOnce;
          // Cleared before the call, so a callback may set a fresh one-shot for the following
          // event.
          mStartStopEventOnce = () => {};
          act2.Call();
        });
        act.Call();
      });
    }

    public override void LoadFromLocal(System.Action act = null)
    {
      // Uses the same asset path and event wiring as Load, and only the base loader differs.
      LoadFromLocal("LWF/RoyalTV_intro_town.lwfdata/RoyalTV_intro_town", () => {
        SetEvent("EndEvent", () => {
          mEndEvent.Call();
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });SetEvent("StartStopEvent", () => {
          mStartStopEvent.Call();
          var act2 = mStartStopEventOnce;
          mStartStopEventOnce = () => {};
          act2.Call();
        });
        act.Call();
      });
    }

    public static void Create(GameObject parent, Action<RoyalTV_intro_town> onCreated = null)
    {
      Create(parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(string name, GameObject parent, Action<RoyalTV_intro_town> onCreated = null)
    {
      Create(name, parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(GameObject parent, int renderQueue, Action<RoyalTV_intro_town> onCreated = null)
    {
      Create("RoyalTV_intro_town", parent, renderQueue, onCreated);
    }

    public static void Create(string name, GameObject parent, int renderQueue, Action<RoyalTV_intro_town> onCreated = null)
    {
      // The GameObject is created synchronously, but onCreated fires only once loading finishes
      // and the render queue is set.
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new RoyalTV_intro_town(gameObject);
      lwfData.Load(() => {
        lwfData.SetRenderQueue(renderQueue);
        onCreated.Call(lwfData);
      });
    }
  }
}
