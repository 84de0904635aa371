/*
 * Holds a selectable list of member ids and resolves them against the owned member list given to
 * the constructor.
 */
using System.Linq;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{

  /// <summary>
  /// Member.Id list
  /// </summary>
  public sealed class SelectbaleFabricMemberIdList : Selsatia.Common.SelectableList<ulong>
  {

    /// <summary>
    /// 所持 Member list
    /// </summary>
    private readonly System.Collections.Generic.IList<Selsatia.Common.Users.MemberDataWithMst> mMemberList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public SelectbaleFabricMemberIdList(System.Collections.Generic.IList<Selsatia.Common.Users.MemberDataWithMst> memberList): base() {
      this.mMemberList = memberList;
	  }

    public Selsatia.Common.Users.MemberDataWithMst[] MemberList {
      get {
        // Each id in this list is looked up in the owned member list, and null results are dropped
        // by NotNull. For example, three ids with one unmatched give a two-element array.
        return this.Select(c => this.mMemberList.FindAtMemberId(c)).NotNull().ToArray();
      }
    }

  }

}
