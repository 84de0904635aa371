/*
 * Shows a searchable list of strings as buttons and reports which one was pressed. SetDisp
 * replaces the stored strings without redrawing. Activation clears the search field and builds the
 * list. The search button rebuilds it with the current search text, and the delete button rebuilds
 * it with a cleared one. A pressed item raises mReleased with the string's position in the full
 * list, not its row in the filtered view.
 */
using SydeRel;

using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.MasterList
{
  public sealed class MainUI : CachableMonoBehaviour, Selsatia.Common.IActivable
  {
    [SerializeField] private float mScrollDelta;

    [SerializeField] private ScrollUI mScrollUI;

    [SerializeField] private ScrollButtonUI mScrollButtonUI;

    [SerializeField] private SearchFieldUI mSearchFieldUI;



    private readonly List<string> mList = new List<string>();

    public event Action<int> mReleased;



    private void Awake()
    {
      mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

      mSearchFieldUI.mReleasedSearchButtonUI += () => ClearAndCreate();
      mSearchFieldUI.mReleasedDeleteButtonUI += () =>
      {
        // Clearing comes before the rebuild so the filter sees an empty search.
        mSearchFieldUI.SetEmpty();
        ClearAndCreate();
      };
    }



    private void Active()
    {
      mSearchFieldUI.SetEmpty();
      ClearAndCreate();
    }



    private void Deactive()
    {
      mScrollUI.Clear(null);
    }



    private void ClearAndCreate()
    {
      // The array is a snapshot of the entries matching the search text, each with its index in mList,
      // so items keep their text even if SetDisp replaces mList while the list is shown.
      var list = mList.Select((text, index) => new { text, index }).Where(c => mSearchFieldUI.IsMatch(c.text)).ToArray();
      mScrollUI.SetLimitSafe(list.Length);

      mScrollUI.mInitializedItem += n =>
      {
        var item = n.mValue;
        var index = n.mIndex;

        if (list.Length <= index)
        {
          return;
        }

        var current = list[index];

        // Example: with strings A, B, C and a search matching only C, row 0 shows C and raises
        // mReleased(2).
        item.mReleased = () => mReleased.Call(current.index);
        item.SetText(current.text);
      };

      mScrollUI.ClearAndCreate(null);
    }



    public void SetDisp(params string[] list)
    {
      mList.Set(list);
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
    public sealed class ScrollUI : Selsatia.Common.MultilineScrollUI<SimpleButtonUI> { }
  }
}
