/*
 * Plain data classes for season and team-detail operations. Five classes have no fields at all,
 * and five R classes whose names match them each wrap an int result behind setResult, getResult
 * and ResultCode. The remaining notification classes hold a single data object, an array of
 * season, member or team records, or one byte. Every class has a parameterless constructor that
 * leaves no field null, a copy constructor, and a ToString built from CJSONDataManager.ToJson,
 * Unescape and ToShiftJis. On copy, arrays are rebuilt through each element type's copy
 * constructor, while single object fields are assigned directly.
 */
using SydeRel;
using System.Runtime.CompilerServices;
namespace LordaNia
{
  public class RecvGetSwitchSeasonData
  {
    public RecvGetSwitchSeasonData()
    {
    }

    /// <summary>
    /// Has no fields and ignores n, so a null argument does not throw; the same holds for each
    /// field-less class in this file.
    /// </summary>
    public RecvGetSwitchSeasonData(RecvGetSwitchSeasonData n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSwitchSeasonData>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetSwitchSeasonDataR
  {
    /// <summary>
    /// Raw int storage; the accessors cast it to and from RESULT_CODE, so the field itself can hold
    /// any int.
    /// </summary>
    public int result;

    public RecvGetSwitchSeasonDataR()
    {
      this.result = 0;
    }

    public RecvGetSwitchSeasonDataR(RecvGetSwitchSeasonDataR n)
    {
      this.result = n.result;
    }

    /// <summary>
    /// Example: setResult(c) followed by getResult() or ResultCode returns c, because the value
    /// goes through (int) and is cast back.
    /// </summary>
    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSwitchSeasonDataR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShowSwitchSeason
  {
    public RecvShowSwitchSeason()
    {
    }

    /// <summary>
    /// Field-less like RecvGetSwitchSeasonData, so its instances differ only in type, which
    /// ToString passes to ToJson.
    /// </summary>
    public RecvShowSwitchSeason(RecvShowSwitchSeason n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShowSwitchSeason>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShowSwitchSeasonR
  {
    public int result;

    public RecvShowSwitchSeasonR()
    {
      this.result = 0;
    }

    public RecvShowSwitchSeasonR(RecvShowSwitchSeasonR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShowSwitchSeasonR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetSwitchSeason
  {
    public RecvGetSwitchSeason()
    {
    }

    /// <summary>
    /// Another field-less class whose copy constructor copies nothing.
    /// </summary>
    public RecvGetSwitchSeason(RecvGetSwitchSeason n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSwitchSeason>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetSwitchSeasonR
  {
    public int result;

    public RecvGetSwitchSeasonR()
    {
      this.result = 0;
    }

    public RecvGetSwitchSeasonR(RecvGetSwitchSeasonR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSwitchSeasonR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetSeasonReward
  {
    public RecvGetSeasonReward()
    {
    }

    /// <summary>
    /// Field-less as well; its copy constructor does not touch n.
    /// </summary>
    public RecvGetSeasonReward(RecvGetSeasonReward n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSeasonReward>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetSeasonRewardR
  {
    /// <summary>
    /// Same int storage and RESULT_CODE accessors as the other R classes in this file.
    /// </summary>
    public int result;

    public RecvGetSeasonRewardR()
    {
      this.result = 0;
    }

    public RecvGetSeasonRewardR(RecvGetSeasonRewardR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetSeasonRewardR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonRankingNotify
  {
    /// <summary>
    /// Starts as a new SeasonRankingData, so it is never null after default construction.
    /// </summary>
    public SeasonRankingData season_ranking_data;

    public RecvSeasonRankingNotify()
    {
      this.season_ranking_data = new SeasonRankingData();
    }

    public RecvSeasonRankingNotify(RecvSeasonRankingNotify n)
    {
      // Assigned directly rather than through a SeasonRankingData copy constructor; if
      // SeasonRankingData is a class, the copy and n share one object.
      this.season_ranking_data = n.season_ranking_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonRankingNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonRewardNotify
  {
    public SeasonRewardData season_reward_data;

    public RecvSeasonRewardNotify()
    {
      this.season_reward_data = new SeasonRewardData();
    }

    public RecvSeasonRewardNotify(RecvSeasonRewardNotify n)
    {
      // SeasonRewardData is assigned directly too, so the same sharing applies to it if it is a
      // class.
      this.season_reward_data = n.season_reward_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonRewardNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonSkillNotify
  {
    public SeasonGetSkillData[] season_get_skill_data;

    public RecvSeasonSkillNotify()
    {
      // An empty array by default, so Length and the copy loop work on a fresh instance.
      this.season_get_skill_data = new SeasonGetSkillData[0];
    }

    public RecvSeasonSkillNotify(RecvSeasonSkillNotify n)
    {
      // Allocates a new array and fills it with SeasonGetSkillData copies; a zero-length source
      // skips the loop, and a null one throws NullReferenceException.
      this.season_get_skill_data = new SeasonGetSkillData[n.season_get_skill_data.Length];
      for (int index = 0; index < this.season_get_skill_data.Length; ++index)
        this.season_get_skill_data[index] = new SeasonGetSkillData(n.season_get_skill_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonSkillNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonRetireNotify
  {
    public SeasonRetireData[] season_retire_data;

    public RecvSeasonRetireNotify()
    {
      this.season_retire_data = new SeasonRetireData[0];
    }

    public RecvSeasonRetireNotify(RecvSeasonRetireNotify n)
    {
      // Same rebuild for SeasonRetireData, one element at a time through its copy constructor.
      this.season_retire_data = new SeasonRetireData[n.season_retire_data.Length];
      for (int index = 0; index < this.season_retire_data.Length; ++index)
        this.season_retire_data[index] = new SeasonRetireData(n.season_retire_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonRetireNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonSupplyNotify
  {
    public SeasonSupplyData[] season_supply_data;

    public RecvSeasonSupplyNotify()
    {
      this.season_supply_data = new SeasonSupplyData[0];
    }

    public RecvSeasonSupplyNotify(RecvSeasonSupplyNotify n)
    {
      // Same rebuild for SeasonSupplyData; an empty list copies to an empty list.
      this.season_supply_data = new SeasonSupplyData[n.season_supply_data.Length];
      for (int index = 0; index < this.season_supply_data.Length; ++index)
        this.season_supply_data[index] = new SeasonSupplyData(n.season_supply_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonSupplyNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSeasonRetireMemberDataNotify
  {
    public NewMemberData[] member_data;

    public RecvSeasonRetireMemberDataNotify()
    {
      this.member_data = new NewMemberData[0];
    }

    public RecvSeasonRetireMemberDataNotify(RecvSeasonRetireMemberDataNotify n)
    {
      // Rebuilds NewMemberData elements through their copy constructor, as the shop purchase
      // result notification does for its member_data.
      this.member_data = new NewMemberData[n.member_data.Length];
      for (int index = 0; index < this.member_data.Length; ++index)
        this.member_data[index] = new NewMemberData(n.member_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSeasonRetireMemberDataNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSwitchSeasonConfirmNotify
  {
    /// <summary>
    /// Stored as a byte rather than a bool, so any value from 0 to 255 fits. It starts at 0 and is
    /// copied by value.
    /// </summary>
    public byte is_switch_season;

    public RecvSwitchSeasonConfirmNotify()
    {
      this.is_switch_season = 0;
    }

    public RecvSwitchSeasonConfirmNotify(RecvSwitchSeasonConfirmNotify n)
    {
      this.is_switch_season = n.is_switch_season;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSwitchSeasonConfirmNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvPrevSeasonRankingNotify
  {
    /// <summary>
    /// Same field type and copy rule as RecvSeasonRankingNotify; the two classes differ only in
    /// type, which is what ToString passes to ToJson.
    /// </summary>
    public SeasonRankingData season_ranking_data;

    public RecvPrevSeasonRankingNotify()
    {
      this.season_ranking_data = new SeasonRankingData();
    }

    public RecvPrevSeasonRankingNotify(RecvPrevSeasonRankingNotify n)
    {
      // Direct assignment, so if SeasonRankingData is a class, both instances share one ranking
      // object.
      this.season_ranking_data = n.season_ranking_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvPrevSeasonRankingNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetTeamDetailInfo
  {
    public RecvGetTeamDetailInfo()
    {
    }

    /// <summary>
    /// Field-less, so copying ignores n entirely.
    /// </summary>
    public RecvGetTeamDetailInfo(RecvGetTeamDetailInfo n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetTeamDetailInfo>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetTeamDetailInfoR
  {
    /// <summary>
    /// Int result with the same cast-based accessors as the R classes above.
    /// </summary>
    public int result;

    public RecvGetTeamDetailInfoR()
    {
      this.result = 0;
    }

    public RecvGetTeamDetailInfoR(RecvGetTeamDetailInfoR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetTeamDetailInfoR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvTeamDetailNotify
  {
    public TeamDetailData team_detail_data;

    public RecvTeamDetailNotify()
    {
      // Starts as a fresh TeamDetailData, so the field is not null after default construction.
      this.team_detail_data = new TeamDetailData();
    }

    public RecvTeamDetailNotify(RecvTeamDetailNotify n)
    {
      // Assigned directly instead of through a TeamDetailData copy constructor; if TeamDetailData
      // is a class, the copy and n share one object.
      this.team_detail_data = n.team_detail_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvTeamDetailNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvTeamFutureNotify
  {
    public TeamFutureData[] team_future_data;

    public RecvTeamFutureNotify()
    {
      // An empty array by default, so a fresh instance can be copied without a null check.
      this.team_future_data = new TeamFutureData[0];
    }

    public RecvTeamFutureNotify(RecvTeamFutureNotify n)
    {
      // Builds a new array of TeamFutureData copies; an empty source gives an empty copy, and a
      // null one throws.
      this.team_future_data = new TeamFutureData[n.team_future_data.Length];
      for (int index = 0; index < this.team_future_data.Length; ++index)
        this.team_future_data[index] = new TeamFutureData(n.team_future_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvTeamFutureNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
}
