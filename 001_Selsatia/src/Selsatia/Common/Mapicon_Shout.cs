/*
 * Wraps an LWF animation asset around a GameObject and exposes its month labels as play methods
 * and two animation events. Every static Create overload ends in the four-argument one, which
 * makes a child GameObject, loads the asset, sets the render queue and then hands the ready
 * instance to the caller. Loading binds the asset's "EndEvent" and "Start" to one persistent event
 * and one one-shot delegate each. DoDispose resets all four to empty delegates, which drops any
 * subscribers.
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
  public sealed class Mapicon_Shout : LWFBase, IDisposable
  {
    public Mapicon_Shout(GameObject gameObject)
      : base(gameObject)
    {
    }

    public Mapicon_Shout(GameObject gameObject, string name)
      : base(gameObject, name)
    {
    }

    public Mapicon_Shout(LwfUI lwfUI)
      : base(lwfUI)
    {
    }

    /// <summary>
    /// Wraps the same GameObject as original, not a copy, and the new instance starts with empty
    /// delegates, so no subscribers carry over.
    /// </summary>
    public Mapicon_Shout(Mapicon_Shout original)
      : base(original.GameObject)
    {
    }

    public static readonly string LABEL_MONTH_4_START = "Label_month_4_start";
    public static readonly string LABEL_MONTH_5_START = "Label_month_5_start";
    public static readonly string LABEL_MONTH_6_START = "Label_month_6_start";
    public static readonly string LABEL_MONTH_7_START = "Label_month_7_start";
    public static readonly string LABEL_MONTH_8_START = "Label_month_8_start";
    public static readonly string LABEL_MONTH_9_START = "Label_month_9_start";
    public static readonly string LABEL_MONTH_10_1_START = "label_month_10_1_start";
    public static readonly string LABEL_MONTH_10_2_START = "label_month_10_2_start";
    public System.Action mEndEventOnce = () => {};
    public event System.Action mEndEvent = () => {};
    /// <summary>
    /// This is the one-shot callback for the asset's "Start" event. The load handler replaces it
    /// with an empty delegate before running it, so each assignment fires at most once.
    /// </summary>
    public System.Action mStartOnce = () => {};
    public event System.Action mStart = () => {};

    public Mapicon_Shout Clone()
    {
      // Copies the GameObject through GameObjectUtils. The clone's delegates start empty because
      // its field initializers run again.
      return new Mapicon_Shout(GameObjectUtils.Clone(GameObject));
    }

    protected override void DoDispose()
    {
      mEndEvent = () => {};
      mEndEventOnce = () => {};
      mStart = () => {};
      mStartOnce = () => {};
    }

    public void Labelmonth4start()
    {
      Play(LABEL_MONTH_4_START);
    }

    public void Labelmonth5start()
    {
      Play(LABEL_MONTH_5_START);
    }

    public void Labelmonth6start()
    {
      Play(LABEL_MONTH_6_START);
    }

    public void Labelmonth7start()
    {
      Play(LABEL_MONTH_7_START);
    }

    public void Labelmonth8start()
    {
      Play(LABEL_MONTH_8_START);
    }

    public void Labelmonth9start()
    {
      Play(LABEL_MONTH_9_START);
    }

    public void labelmonth101start()
    {
      Play(LABEL_MONTH_10_1_START);
    }

    public void labelmonth102start()
    {
      Play(LABEL_MONTH_10_2_START);
    }

    /// <summary>
    /// 4 gives "Label_month_4_start", the same text as LABEL_MONTH_4_START. 10 gives
    /// "Label_month_10_start", which matches neither lower-case month-10 name. A null argument
    /// concatenates as empty, giving "Label_month__start".
    /// </summary>
    public void Labelmonthstart(object arg0)
    {
      Play("Label_month_" + arg0 + "_start");
    }

    public void month(object arg0, object arg1)
    {
      // ("Label", 5) gives "Label_month_5".
      Play("" + arg0 + "_month_" + arg1);
    }

    public void labelmonth10start(object arg0)
    {
      // Uses the lower-case prefix of the month-10 constants, so 2 gives "label_month_10_2_start",
      // which matches LABEL_MONTH_10_2_START.
      Play("label_month_10_" + arg0 + "_start");
    }

    public override void Load(System.Action act = null)
    {
      Load("LWF/Mapicon_Shout.lwfdata/Mapicon_Shout", () => {
        SetEvent("EndEvent", () => {
          mEndEvent.Call();
          // The field is copied and cleared before the call. A callback that assigns a new
          // one-shot therefore keeps it for the next event instead of having it wiped.
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });SetEvent("Start", () => {
          mStart.Call();
          var act2 = mStartOnce;
          mStartOnce = () => {};
          act2.Call();
        });
        // Runs after both events are bound, so handlers are already in place when the caller
        // continues.
        act.Call();
      });
    }

    public override void LoadFromLocal(System.Action act = null)
    {
      LoadFromLocal("LWF/Mapicon_Shout.lwfdata/Mapicon_Shout", () => {
        SetEvent("EndEvent", () => {
          mEndEvent.Call();
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });SetEvent("Start", () => {
          mStart.Call();
          var act2 = mStartOnce;
          mStartOnce = () => {};
          act2.Call();
        });
        act.Call();
      });
    }

    public static void Create(GameObject parent, Action<Mapicon_Shout> onCreated = null)
    {
      Create(parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(string name, GameObject parent, Action<Mapicon_Shout> onCreated = null)
    {
      Create(name, parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(GameObject parent, int renderQueue, Action<Mapicon_Shout> onCreated = null)
    {
      Create("Mapicon_Shout", parent, renderQueue, onCreated);
    }

    /// <summary>
    /// The render queue is set only inside the load callback, so onCreated receives an instance
    /// that has already loaded.
    /// </summary>
    public static void Create(string name, GameObject parent, int renderQueue, Action<Mapicon_Shout> onCreated = null)
    {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Mapicon_Shout(gameObject);
      lwfData.Load(() => {
        lwfData.SetRenderQueue(renderQueue);
        onCreated.Call(lwfData);
      });
    }
  }
}
