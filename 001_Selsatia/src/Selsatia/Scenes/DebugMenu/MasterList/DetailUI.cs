/*
 * Shows a title and a multi-line text in a scroll list, one item per line, each prefixed with its
 * line index. SetDisp sets the title at once but only stores the text. The list is built when
 * SetActive(true) runs, so SetDisp has to come before activation. Deactivation clears the items,
 * and the back button is forwarded as mReleasedBackButtonUI.
 */
using SydeRel;

using System;

using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.MasterList
{
  public sealed class DetailUI : CachableMonoBehaviour, Selsatia.Common.IActivable
  {
    [SerializeField] private float mScrollDelta;

    [SerializeField] private ScrollUI mScrollUI;

    [SerializeField] private ScrollButtonUI mScrollButtonUI;

    [SerializeField] private Selsatia.Common.ButtonUI mBackButtonUI;

    [SerializeField] private Selsatia.Common.LabelUI mTitleLabelUI;



    /// <summary>
    /// Starts empty so ClearAndCreate can run before any SetDisp; an empty or whitespace-only text
    /// gives an empty list.
    /// </summary>
    private string mText = string.Empty;

    public event Action mReleasedBackButtonUI;



    private void Awake()
    {
      mBackButtonUI.mReleased += () => mReleasedBackButtonUI.Call();

      mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
    }



    private void Active()
    {
      ClearAndCreate();
    }



    private void Deactive()
    {
      mScrollUI.Clear(null);
    }



    public void SetDisp(string title, string text)
    {
      mTitleLabelUI.SetText(title);
      mText = text;
    }



    private void ClearAndCreate()
    {
      if (mText.IsNullOrWhiteSpace())
      {
        mScrollUI.Clear(null);
        return;
      }

      var list = mText.Split('\n');
      if (list.IsNullOrEmpty())
      {
        mScrollUI.Clear(null);
        return;
      }

      mScrollUI.SetLimitSafe(list.Length);

      mScrollUI.mInitializedItem += n =>
      {
        var item = n.mValue;
        var index = n.mIndex;

        if (list.Length <= index)
        {
          return;
        }

        // For zero-based index 7, the label is ZeroFill(4) of 7, a space, then the eighth line of
        // the stored text.
        var line = index.ZeroFill(4);
        var text = String.Format("{0} {1}", line, list[index]);
        item.SetText(text);
      };

      mScrollUI.ClearAndCreate(null);
    }



    public void SetActive(bool isActive)
    {
      gameObject.SetActive(isActive);

      if (isActive)
      {
        Active();
      }
      else
      {
        Deactive();
      }
    }



    [System.Serializable]
    public sealed class ScrollUI : Selsatia.Common.MultilineScrollUI<SimpleLabelUI> { }
  }
}
