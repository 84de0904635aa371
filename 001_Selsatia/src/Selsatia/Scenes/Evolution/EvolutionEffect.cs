/*
 * Runs the evolution effect. Init collects the four LWF animations whose alpha is toggled
 * together, and the ten fabric image slots. Load loads all five LWFs and makes them transparent.
 * Play stores the base card id, the fabric card ids and the next member id, then chains the steps
 * in order: load the card images, play the animations, hide them, disable the collider, and open
 * the acquired-member popup. The ids stored by Play are the shared state read by the later steps.
 * Init must run before Play, because PlayLWF indexes slots 0 to 9 of the list that Init fills.
 */
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{

  /// <summary>
  /// [進化] 演出
  /// </summary>
  [System.Serializable]
  public sealed class EvolutionEffect
  {

    /// <summary>
    /// フリク最小数
    /// </summary>
    private const int MIN_FABRIC = 1;

    /// <summary>
    /// フリク最大数
    /// </summary>
    private const int MAX_FABRIC = 10;

    /// <summary>
    /// 当たり判定
    /// </summary>
    [UnityEngine.SerializeField]
    private UnityEngine.BoxCollider mCollider;

    /// <summary>
    /// 背景 LWF
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.Evolution_Bg mBgLWF;

    /// <summary>
    /// 背景エフェクト LWF
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.Evolution_Bg_Effect mBgEffectLWF;

    /// <summary>
    /// インスタンス LWF
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.Evolution_Instance mInstanceLWF;

    /// <summary>
    /// カードエフェクト LWF
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.Evolution_Card_Effect mCardEffectLWF;

    /// <summary>
    /// 前景エフェクト LWF
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.Evolution_Front_Effect_add mFrontEffectLWF;

    /// <summary>
    /// Member 画像 UI (ベース)
    /// </summary>
    [UnityEngine.SerializeField]
    private Selsatia.Common.NewMemberImageUI mBaseMemberImageUI;

    /// <summary>
    /// Member 画像 UI 親
    /// </summary>
    [UnityEngine.SerializeField]
    private UnityEngine.GameObject mMemberImageUIParent;

    /// <summary>
    /// ベース Member.CardPk
    /// </summary>
    private int mBaseMemberCardId;

    /// <summary>
    /// フリク Member.CardPk
    /// </summary>
    private int[] mFabricMemberCardIdList;

    /// <summary>
    /// 次 Member.Id
    /// </summary>
    private ulong mNextMemberId;

    /// <summary>
    /// Member 画像 UI
    /// </summary>
    private readonly System.Collections.Generic.List<Selsatia.Common.NewMemberImageUI> mMemberImageUIList = new System.Collections.Generic.List<Selsatia.Common.NewMemberImageUI>();

    /// <summary>
    /// LWF リスト
    /// </summary>
    private readonly System.Collections.Generic.List<Selsatia.Common.LWFBase> mLWFList = new System.Collections.Generic.List<Selsatia.Common.LWFBase>();

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public EvolutionEffect() : base() {
    }

    /// <summary>
    /// 初期化
    /// </summary>
    public void Init() {
      // Only four LWFs go in this list. mFrontEffectLWF is left out, so SetActive never shows it,
      // and its alpha is driven separately by the instance animation's effect event in PlayLWF.
      this.mLWFList.Set(new Selsatia.Common.LWFBase[] {
        this.mBgLWF,
        this.mBgEffectLWF,
        this.mInstanceLWF,
        this.mCardEffectLWF
      });
      // The collider stays off outside Play, which enables it for the animations and disables it
      // again before the popup opens.
      this.mCollider.SetActive(false);
      // Ten slots are looked up, with i from 0 to 9. For i = 0 the child name is built from number
      // 1 through ZeroFill(4), so list index i holds slot number i + 1.
      MAX_FABRIC.Times(i => {
        var number = i + 1;
        var memberImageUI = this.mMemberImageUIParent.FindGameObjectWithLog(number.ZeroFill(4)).GetComponentWithLog<Selsatia.Common.NewMemberImageUI>();
        // Each slot starts hidden; LoadMemberImage later shows only the slots that receive a
        // fabric card id.
        memberImageUI.SetActive(false);
        this.mMemberImageUIList.Add(memberImageUI);
      });
    }

    /// <summary>
    /// 読み込み
    /// </summary>
    /// <param name="onCompleted"></param>
    public void Load(System.Action onCompleted) {
      // The five LWF loads are added to one MultiTask, and the callback passed to Play runs when
      // that task completes.
      var multiTask = new Selsatia.Common.MultiTask();
      multiTask.Add(this.mBgLWF.Load);
      multiTask.Add(this.mBgEffectLWF.Load);
      multiTask.Add(this.mInstanceLWF.Load);
      multiTask.Add(this.mCardEffectLWF.Load);
      multiTask.Add(this.mFrontEffectLWF.Load);
      multiTask.Play(() => {
        // Once loaded, every LWF, the front effect included, is set to alpha 0 so nothing shows
        // until PlayLWF.
        this.mLWFList.ForEach(c => c.SetAlpha(0));
        this.mFrontEffectLWF.SetAlpha(0);
        onCompleted.Invoke();
      });
    }

    /// <summary>
    /// 再生
    /// </summary>
    /// <param name="baseMemberCardId"></param>
    /// <param name="fabricMemberCardIdList"></param>
    /// <param name="nextMemberId"></param>
    /// <param name="onCompleted"></param>
    public void Play(int baseMemberCardId, int[] fabricMemberCardIdList, ulong nextMemberId, System.Action onCompleted = null) {
      // These fields are read by the later steps of the chain, so they are set before the
      // SingleTask starts.
      this.mBaseMemberCardId = baseMemberCardId;
      this.mFabricMemberCardIdList = fabricMemberCardIdList;
      this.mNextMemberId = nextMemberId;
      this.mCollider.SetActive(true);
      // Steps run in the order they are added, and each receives a callback to signal that it has
      // ended, as the collider step below shows.
      var singleTask = new Selsatia.Common.SingleTask();
      singleTask.Add(this.LoadMemberImage);
      singleTask.Add(this.PlayLWF);
      singleTask.Add(this.CompleteLWF);
      singleTask.Add(onEnded => {
        this.mCollider.SetActive(false);
        onEnded.Call();
      });
      singleTask.Add(this.OpenMemberAcquired);
      // onCompleted is passed as the action to run after OpenMemberAcquired, the last step.
      singleTask.Play(onCompleted);
    }

    /// <summary>
    /// Member 画像読み込み
    /// </summary>
    /// <param name="onCompleted"></param>
    private void LoadMemberImage(System.Action onCompleted) {
      var multiTask = new Selsatia.Common.MultiTask();
      // The base card image loads in the same MultiTask as the fabric images, so the step ends
      // only when all of them are set.
      multiTask.Add(onEnded => this.mBaseMemberImageUI.SetCardId(this.mBaseMemberCardId, onEnded));
      MAX_FABRIC.Times(i => {
        // ElementAtOrDefault yields -1 past the array end. For example, with three fabric ids,
        // slots 0 to 2 are shown and loaded, and slots 3 to 9 stay hidden. An id that is itself -1
        // is also treated as empty.
        int fabricCardId = this.mFabricMemberCardIdList.ElementAtOrDefault(i, -1);
        var memberImageUI = this.mMemberImageUIList[i];
        bool isActive = fabricCardId != -1;
        memberImageUI.SetActive(isActive);
        if (!isActive) return;
        multiTask.Add(onEnded => memberImageUI.SetCardId(fabricCardId, onEnded));
      });
      multiTask.Play(onCompleted);
    }

    /// <summary>
    /// LWF 演出開始
    /// </summary>
    /// <param name="onCompleted"></param>
    private void PlayLWF(System.Action onCompleted) {
      // Shows the slot parent and sets the four listed LWFs to alpha 1. The front effect stays at
      // alpha 0 until the instance animation raises its effect event.
      this.SetActive(true);
      this.mFrontEffectLWF.SetAlpha(0);
      // This step completes on the front effect's end event, so the chain waits for the front
      // effect rather than the other animations.
      this.mFrontEffectLWF.mEndEventOnce = onCompleted;
      this.mInstanceLWF.mEffectEventOnce = () => {
        this.mFrontEffectLWF.SetAlpha(1);
        this.mFrontEffectLWF.LabelStart();
      };
      // Binds each named instance in the instance animation to an image UI, first the base card
      // and then slots 0 to 9 in order.
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_BASE, this.mBaseMemberImageUI);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_1, this.mMemberImageUIList[0]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_2, this.mMemberImageUIList[1]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_3, this.mMemberImageUIList[2]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_4, this.mMemberImageUIList[3]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_5, this.mMemberImageUIList[4]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_6, this.mMemberImageUIList[5]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_7, this.mMemberImageUIList[6]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_8, this.mMemberImageUIList[7]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_9, this.mMemberImageUIList[8]);
      this.mInstanceLWF.SetProgramObjectConstructor(Selsatia.Common.Evolution_Instance.INSTANCE_NAME_INSTANCE_CARD_10, this.mMemberImageUIList[9]);
      // Clamp keeps the count between 1 and 10: an empty array gives 1, twelve ids give 10, and
      // three give 3. The result is the argument to both LabelStart calls below.
      int fabricCount = UnityEngine.Mathf.Clamp(this.mFabricMemberCardIdList.Length, MIN_FABRIC, MAX_FABRIC);
      this.mBgLWF.LabelStart();
      this.mBgEffectLWF.LabelStart();
      this.mInstanceLWF.LabelStart((object)fabricCount);
      this.mCardEffectLWF.LabelStart((object)fabricCount);
    }

    /// <summary>
    /// LWF 演出完了
    /// </summary>
    /// <param name="onCompleted"></param>
    private void CompleteLWF(System.Action onCompleted) {
      // Hides the slot parent and the four LWFs, and resets the front effect to alpha 0, before
      // the collider is disabled and the popup opens.
      this.SetActive(false);
      this.mFrontEffectLWF.SetAlpha(0);
      onCompleted.Invoke();
    }

    /// <summary>
    /// 進化完了ポップアップ を開く
    /// </summary>
    /// <param name="onCompleted"></param>
    private void OpenMemberAcquired(System.Action onCompleted) {
      // Plays the evolution-complete jingle, then finds the evolved member by the id stored in
      // Play.
      Selsatia.Common.SoundManager.PlaySe(Selsatia.Common.JINGLE_TYPE.EVOLUTION_COMPLETE);
      var nextMember = Selsatia.Common.Users.MngMemberData.List.FindAtMemberId(this.mNextMemberId);
      // The popup receives onCompleted, which is the step callback leading to the final action
      // given to Play.
      Selsatia.Common.MemberAcquiredUI.OpenEvolution(nextMember, onCompleted);
    }

    /// <summary>
    /// 有効無効設定
    /// </summary>
    /// <param name="isActive"></param>
    private void SetActive(bool isActive) {
      // Toggles the slot parent together with the alpha of the four listed LWFs, using alpha 1
      // when shown and 0 when hidden.
      this.mMemberImageUIParent.SetActive(isActive);
      this.mLWFList.ForEach(c => c.SetAlpha(isActive ? 1 : 0));
    }

  }

}
