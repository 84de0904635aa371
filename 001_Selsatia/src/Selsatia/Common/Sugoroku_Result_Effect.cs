/*
 * Presents a result effect animation from an LWF asset, with labels for start, failed, good and
 * great outcomes and their closing variants. Load and LoadFromLocal use the same asset path and
 * attach "CompleteStartEvent" and "EndEvent" handlers. Each handler notifies the persistent event
 * and then consumes its one-shot delegate. The static Create overloads converge on one that loads
 * the asset, sets the render queue and passes the instance to onCreated.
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
  public sealed class Sugoroku_Result_Effect : LWFBase, IDisposable
  {
    public Sugoroku_Result_Effect(GameObject gameObject)
      : base(gameObject)
    {
    }

    public Sugoroku_Result_Effect(GameObject gameObject, string name)
      : base(gameObject, name)
    {
    }

    public Sugoroku_Result_Effect(LwfUI lwfUI)
      : base(lwfUI)
    {
    }

    public Sugoroku_Result_Effect(Sugoroku_Result_Effect original)
      : base(original.GameObject)
    {
    }

    public static readonly string LABEL_START = "Label_Start";
    public static readonly string LABEL_FAILED = "Label_Failed";
    public static readonly string LABEL_FAILED_CLOSE = "Label_Failed_Close";
    public static readonly string LABEL_GOOD = "Label_Good";
    public static readonly string LABEL_GOOD_CLOSE = "Label_Good_Close";
    public static readonly string LABEL_GREAT_CLOSE = "Label_Great_Close";
    /// <summary>
    /// Its text is "Label_great" with a lower-case g, while LABEL_GREAT_CLOSE uses "Great". The two
    /// names cannot be built from one argument with Label and LabelClose.
    /// </summary>
    public static readonly string LABEL_GREAT = "Label_great";
    /// <summary>
    /// This one-shot callback fires with the next "CompleteStartEvent" and is then reset to an
    /// empty delegate.
    /// </summary>
    public System.Action mCompleteStartEventOnce = () => {};
    public event System.Action mCompleteStartEvent = () => {};
    public System.Action mEndEventOnce = () => {};
    public event System.Action mEndEvent = () => {};

    public Sugoroku_Result_Effect Clone()
    {
      // The clone gets its own empty delegates. Subscribers on this instance are not copied.
      return new Sugoroku_Result_Effect(GameObjectUtils.Clone(GameObject));
    }

    protected override void DoDispose()
    {
      mCompleteStartEvent = () => {};
      mCompleteStartEventOnce = () => {};
      mEndEvent = () => {};
      mEndEventOnce = () => {};
    }

    public void LabelStart()
    {
      Play(LABEL_START);
    }

    public void LabelFailed()
    {
      Play(LABEL_FAILED);
    }

    public void LabelFailedClose()
    {
      Play(LABEL_FAILED_CLOSE);
    }

    public void LabelGood()
    {
      Play(LABEL_GOOD);
    }

    public void LabelGoodClose()
    {
      Play(LABEL_GOOD_CLOSE);
    }

    public void LabelGreatClose()
    {
      Play(LABEL_GREAT_CLOSE);
    }

    public void Labelgreat()
    {
      Play(LABEL_GREAT);
    }

    public void Label(object arg0)
    {
      // "Failed" gives "Label_Failed" and "great" gives "Label_great", which matches LABEL_FAILED
      // and LABEL_GREAT. A null argument gives "Label_".
      Play("Label_" + arg0);
    }

    public void LabelClose(object arg0)
    {
      // "Good" gives "Label_Good_Close" and "Great" gives "Label_Great_Close". "great" would give
      // "Label_great_Close", which matches no constant.
      Play("Label_" + arg0 + "_Close");
    }

    public override void Load(System.Action act = null)
    {
      Load("LWF/Sugoroku_Result_Effect.lwfdata/Sugoroku_Result_Effect", () => {
        SetEvent("CompleteStartEvent", () => {
          mCompleteStartEvent.Call();
          // The field is copied and emptied before the copy runs, so the callback runs once. A
          // replacement it assigns during the call survives for the next event.
          var act2 = mCompleteStartEventOnce;
          mCompleteStartEventOnce = () => {};
          act2.Call();
        });SetEvent("EndEvent", () => {
          mEndEvent.Call();
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });
        // Called only after both events are bound, so the completion callback can rely on them.
        act.Call();
      });
    }

    public override void LoadFromLocal(System.Action act = null)
    {
      LoadFromLocal("LWF/Sugoroku_Result_Effect.lwfdata/Sugoroku_Result_Effect", () => {
        SetEvent("CompleteStartEvent", () => {
          mCompleteStartEvent.Call();
          var act2 = mCompleteStartEventOnce;
          mCompleteStartEventOnce = () => {};
          act2.Call();
        });SetEvent("EndEvent", () => {
          mEndEvent.Call();
          var act2 = mEndEventOnce;
          mEndEventOnce = () => {};
          act2.Call();
        });
        act.Call();
      });
    }

    public static void Create(GameObject parent, Action<Sugoroku_Result_Effect> onCreated = null)
    {
      Create(parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(string name, GameObject parent, Action<Sugoroku_Result_Effect> onCreated = null)
    {
      Create(name, parent, LWFBase.DEFAULT_RENDERQUEUE, onCreated);
    }

    public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Result_Effect> onCreated = null)
    {
      Create("Sugoroku_Result_Effect", parent, renderQueue, onCreated);
    }

    /// <summary>
    /// The render queue and onCreated wait for the load callback, so the caller never receives an
    /// instance that has not finished loading.
    /// </summary>
    public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Result_Effect> onCreated = null)
    {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Sugoroku_Result_Effect(gameObject);
      lwfData.Load(() => {
        lwfData.SetRenderQueue(renderQueue);
        onCreated.Call(lwfData);
      });
    }
  }
}
