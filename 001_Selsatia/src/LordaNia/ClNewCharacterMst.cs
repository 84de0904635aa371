/*
 * Holds one character card's master data: identity, names, handedness, level caps, seven sets of
 * per-stat values, default skill IDs and a rank for each fielding position and pitcher role.
 * Fields are filled either by Unity serialization through the parameterless constructor or by the
 * all-arguments constructor, and are read through getter-only properties. Derived values (full
 * name, rarity-prefixed name, top and sub positions, pitcher roles, whether the card can evolve)
 * are computed on first read and then cached per instance, so an instance that has already cached
 * a value does not see later changes to the names or to the tables it was built from. The
 * remaining helpers map a PARAM_TYPE to its initial stat value, test the card against an evolution
 * material requirement, and ask the current story event for a reliability percentage.
 */
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// Unity writes the private [SerializeField] fields below directly; the class exposes no
	/// setters, so outside serialization the values come only from a constructor.
	/// </summary>
	[System.Serializable]
	public sealed class ClNewCharacterMst
	{
		/// <summary>
		/// CanEvolve matches this value against the CardId of each evolution table entry, so it
		/// acts as the card's key there.
		/// </summary>
		[SerializeField]
		private int _cardId;
		[SerializeField]
		private int _charaId;
		/// <summary>
		/// Spelling kept as is; the public property Varsion uses the same name, so renaming either
		/// one changes the serialized field name or the API.
		/// </summary>
		[SerializeField]
		private int _varsion;
		[SerializeField]
		private RARE _rare;
		[SerializeField]
		private ROUTE_TYPE _route;
		/// <summary>
		/// FullName uses this together with _firstName; a null or whitespace value makes FullName
		/// fall back to the other part alone.
		/// </summary>
		[SerializeField]
		private string _lastName;
		[SerializeField]
		private string _firstName;
		[SerializeField]
		private string _huriganaName;
		[SerializeField]
		private BIRTH_PLACE _birthPlace;
		/// <summary>
		/// IsFullfillEvolutionMaterial compares this with the material's team ID unless the
		/// material accepts all teams.
		/// </summary>
		[SerializeField]
		private int _realTeamId;
		[SerializeField]
		private int _realUniformNumber;
		[SerializeField]
		private DEF_POSITION _position;
		[SerializeField]
		private NATIONALITY_TYPE _nationality;
		[SerializeField]
		private USE_HAND_TYPE _battingSide;
		[SerializeField]
		private THROW_FORM_TYPE _throwForm;
		[SerializeField]
		private USE_HAND_TYPE _throwSide;
		/// <summary>
		/// The level cap, the level-limit number and the level-limit value are stored as given;
		/// nothing in this class checks them against each other.
		/// </summary>
		[SerializeField]
		private int _levelMax;
		[SerializeField]
		private int _levelLimit;
		[SerializeField]
		private int _levelLimitUpperValue;
		[SerializeField]
		private GROWTH_TYPE _growth;
		[SerializeField]
		private int _stamina;
		[SerializeField]
		private TENSION_CHANGE_TYPE _tensionType;
		[SerializeField]
		private int _tensionInit;
		[SerializeField]
		private int _contractMax;
		[SerializeField]
		private int _contractMin;
		[SerializeField]
		private int _growthItemUseMax;
		[SerializeField]
		private int _sellValueMin;
		[SerializeField]
		private int _expValueMin;
		[SerializeField]
		private CHANGE_BALL_TYPE _changeBallType;
		[SerializeField]
		private int _sugorokuMove;
		/// <summary>
		/// Each of the seven stats (hit power, hit tech, speed, throw power, throw tech, change
		/// ball, defense) has five fields in the same order: a cap (…Max), a cap level (…LvMax), an
		/// initial value (…Min), a maximum value (…MaxLv) and a growth type (…Growth).
		/// </summary>
		[SerializeField]
		private int _hitPowerMax;
		[SerializeField]
		private int _hitTechMax;
		[SerializeField]
		private int _speedMax;
		[SerializeField]
		private int _throwPowerMax;
		[SerializeField]
		private int _throwTechMax;
		[SerializeField]
		private int _throwChangeBallMax;
		[SerializeField]
		private int _defenseMax;
		[SerializeField]
		private int _hitPowerLvMax;
		[SerializeField]
		private int _hitTechLvMax;
		[SerializeField]
		private int _speedLvMax;
		[SerializeField]
		private int _throwPowerLvMax;
		[SerializeField]
		private int _throwTechLvMax;
		[SerializeField]
		private int _throwChangeBallLvMax;
		[SerializeField]
		private int _defenseLvMax;
		/// <summary>
		/// GetParamMin reads these initial values, one for each PARAM_TYPE case.
		/// </summary>
		[SerializeField]
		private int _hitPowerMin;
		[SerializeField]
		private int _hitTechMin;
		[SerializeField]
		private int _speedMin;
		[SerializeField]
		private int _throwPowerMin;
		[SerializeField]
		private int _throwTechMin;
		[SerializeField]
		private int _throwChangeBallMin;
		[SerializeField]
		private int _defenseMin;
		[SerializeField]
		private int _hitPowerMaxLv;
		[SerializeField]
		private int _hitTechMaxLv;
		[SerializeField]
		private int _speedMaxLv;
		[SerializeField]
		private int _throwPowerMaxLv;
		[SerializeField]
		private int _throwTechMaxLv;
		[SerializeField]
		private int _throwChangeBallMaxLv;
		[SerializeField]
		private int _defenseMaxLv;
		[SerializeField]
		private GROWTH_TYPE _hitPowerGrowth;
		[SerializeField]
		private GROWTH_TYPE _hitTechGrowth;
		[SerializeField]
		private GROWTH_TYPE _speedGrowth;
		[SerializeField]
		private GROWTH_TYPE _throwPowerGrowth;
		[SerializeField]
		private GROWTH_TYPE _throwTechGrowth;
		[SerializeField]
		private GROWTH_TYPE _throwChangeBallGrowth;
		[SerializeField]
		private GROWTH_TYPE _defenseGrowth;
		[SerializeField]
		private int _skillSlotNum;
		/// <summary>
		/// Six fixed skill ID slots; _skillSlotNum is stored separately, and this class does not
		/// tie the count to how many of these IDs are set.
		/// </summary>
		[SerializeField]
		private int _defaultSkill1;
		[SerializeField]
		private int _defaultSkill2;
		[SerializeField]
		private int _defaultSkill3;
		[SerializeField]
		private int _defaultSkill4;
		[SerializeField]
		private int _defaultSkill5;
		[SerializeField]
		private int _defaultSkill6;
		/// <summary>
		/// Ranks for the nine fielding positions, followed by four pitcher roles; TopPosition,
		/// SubPositionList, PitcherProper and SubPitcherProper pass the whole instance to their
		/// manager classes rather than these fields.
		/// </summary>
		[SerializeField]
		private RANK _pitcher;
		[SerializeField]
		private RANK _catcher;
		[SerializeField]
		private RANK _firstBaseman;
		[SerializeField]
		private RANK _secondBaseman;
		[SerializeField]
		private RANK _thirdBaseman;
		[SerializeField]
		private RANK _shortstop;
		[SerializeField]
		private RANK _leftFielder;
		[SerializeField]
		private RANK _centerFielder;
		[SerializeField]
		private RANK _rightFielder;
		[SerializeField]
		private RANK _pitcherStarter;
		[SerializeField]
		private RANK _pitcherRelief;
		[SerializeField]
		private RANK _pitcherSetupper;
		[SerializeField]
		private RANK _pitcherCloser;
		[SerializeField]
		private int _imageId;

		/// <summary>
		/// Leaves every field at its default (0, null or the enum's zero value) until serialization
		/// fills them.
		/// </summary>
		public ClNewCharacterMst()
		{
		}

		/// <summary>
		/// Copies each argument into the field of matching name in declaration order, with no
		/// validation, so a minimum above its maximum or a null name is stored exactly as passed.
		/// </summary>
		public ClNewCharacterMst(int card_id, int chara_id, int varsion, RARE rare, ROUTE_TYPE route, string last_name, string first_name, string hurigana_name, BIRTH_PLACE birth_place, int real_team_id, int real_uniform_number, DEF_POSITION position, NATIONALITY_TYPE nationality, USE_HAND_TYPE batting_side, THROW_FORM_TYPE throw_form, USE_HAND_TYPE throw_side, int level_max, int level_limit, int level_limit_upper_value, GROWTH_TYPE growth, int stamina, TENSION_CHANGE_TYPE tension_type, int tension_init, int contract_max, int contract_min, int growth_item_use_max, int sell_value_min, int exp_value_min, CHANGE_BALL_TYPE change_ball_type, int sugoroku_move, int hit_power_max, int hit_tech_max, int speed_max, int throw_power_max, int throw_tech_max, int throw_change_ball_max, int defense_max, int hit_power_lv_max, int hit_tech_lv_max, int speed_lv_max, int throw_power_lv_max, int throw_tech_lv_max, int throw_change_ball_lv_max, int defense_lv_max, int hit_power_min, int hit_tech_min, int speed_min, int throw_power_min, int throw_tech_min, int throw_change_ball_min, int defense_min, int hit_power_max_lv, int hit_tech_max_lv, int speed_max_lv, int throw_power_max_lv, int throw_tech_max_lv, int throw_change_ball_max_lv, int defense_max_lv, GROWTH_TYPE hit_power_growth, GROWTH_TYPE hit_tech_growth, GROWTH_TYPE speed_growth, GROWTH_TYPE throw_power_growth, GROWTH_TYPE throw_tech_growth, GROWTH_TYPE throw_change_ball_growth, GROWTH_TYPE defense_growth, int skill_slot_num, int default_skill_1, int default_skill_2, int default_skill_3, int default_skill_4, int default_skill_5, int default_skill_6, RANK pitcher, RANK catcher, RANK first_baseman, RANK second_baseman, RANK third_baseman, RANK shortstop, RANK left_fielder, RANK center_fielder, RANK right_fielder, RANK pitcher_starter, RANK pitcher_relief, RANK pitcher_setupper, RANK pitcher_closer, int image_id)
		{
			_cardId = card_id;
			_charaId = chara_id;
			_varsion = varsion;
			_rare = rare;
			_route = route;
			_lastName = last_name;
			_firstName = first_name;
			_huriganaName = hurigana_name;
			_birthPlace = birth_place;
			_realTeamId = real_team_id;
			_realUniformNumber = real_uniform_number;
			_position = position;
			_nationality = nationality;
			_battingSide = batting_side;
			_throwForm = throw_form;
			_throwSide = throw_side;
			_levelMax = level_max;
			_levelLimit = level_limit;
			_levelLimitUpperValue = level_limit_upper_value;
			_growth = growth;
			_stamina = stamina;
			_tensionType = tension_type;
			_tensionInit = tension_init;
			_contractMax = contract_max;
			_contractMin = contract_min;
			_growthItemUseMax = growth_item_use_max;
			_sellValueMin = sell_value_min;
			_expValueMin = exp_value_min;
			_changeBallType = change_ball_type;
			_sugorokuMove = sugoroku_move;
			_hitPowerMax = hit_power_max;
			_hitTechMax = hit_tech_max;
			_speedMax = speed_max;
			_throwPowerMax = throw_power_max;
			_throwTechMax = throw_tech_max;
			_throwChangeBallMax = throw_change_ball_max;
			_defenseMax = defense_max;
			_hitPowerLvMax = hit_power_lv_max;
			_hitTechLvMax = hit_tech_lv_max;
			_speedLvMax = speed_lv_max;
			_throwPowerLvMax = throw_power_lv_max;
			_throwTechLvMax = throw_tech_lv_max;
			_throwChangeBallLvMax = throw_change_ball_lv_max;
			_defenseLvMax = defense_lv_max;
			_hitPowerMin = hit_power_min;
			_hitTechMin = hit_tech_min;
			_speedMin = speed_min;
			_throwPowerMin = throw_power_min;
			_throwTechMin = throw_tech_min;
			_throwChangeBallMin = throw_change_ball_min;
			_defenseMin = defense_min;
			_hitPowerMaxLv = hit_power_max_lv;
			_hitTechMaxLv = hit_tech_max_lv;
			_speedMaxLv = speed_max_lv;
			_throwPowerMaxLv = throw_power_max_lv;
			_throwTechMaxLv = throw_tech_max_lv;
			_throwChangeBallMaxLv = throw_change_ball_max_lv;
			_defenseMaxLv = defense_max_lv;
			_hitPowerGrowth = hit_power_growth;
			_hitTechGrowth = hit_tech_growth;
			_speedGrowth = speed_growth;
			_throwPowerGrowth = throw_power_growth;
			_throwTechGrowth = throw_tech_growth;
			_throwChangeBallGrowth = throw_change_ball_growth;
			_defenseGrowth = defense_growth;
			_skillSlotNum = skill_slot_num;
			_defaultSkill1 = default_skill_1;
			_defaultSkill2 = default_skill_2;
			_defaultSkill3 = default_skill_3;
			_defaultSkill4 = default_skill_4;
			_defaultSkill5 = default_skill_5;
			_defaultSkill6 = default_skill_6;
			_pitcher = pitcher;
			_catcher = catcher;
			_firstBaseman = first_baseman;
			_secondBaseman = second_baseman;
			_thirdBaseman = third_baseman;
			_shortstop = shortstop;
			_leftFielder = left_fielder;
			_centerFielder = center_fielder;
			_rightFielder = right_fielder;
			_pitcherStarter = pitcher_starter;
			_pitcherRelief = pitcher_relief;
			_pitcherSetupper = pitcher_setupper;
			_pitcherCloser = pitcher_closer;
			_imageId = image_id;
		}

		/// <summary>カードID</summary>
		public int CardId { get { return _cardId; } }
		/// <summary>キャラクターID</summary>
		public int CharaId { get { return _charaId; } }
		/// <summary>バージョン</summary>
		public int Varsion { get { return _varsion; } }
		/// <summary>レア</summary>
		public RARE Rare { get { return _rare; } }
		/// <summary>ルート</summary>
		public ROUTE_TYPE Route { get { return _route; } }
		/// <summary>名前（姓）</summary>
		public string LastName { get { return _lastName; } }
		/// <summary>名前（名）</summary>
		public string FirstName { get { return _firstName; } }
		/// <summary>名前（ふりがな）</summary>
		public string HuriganaName { get { return _huriganaName; } }
		/// <summary>出身地</summary>
		public BIRTH_PLACE BirthPlace { get { return _birthPlace; } }
		/// <summary>リアルチームID</summary>
		public int RealTeamId { get { return _realTeamId; } }
		/// <summary>リアル背番号</summary>
		public int RealUniformNumber { get { return _realUniformNumber; } }
		/// <summary>守備ポジション</summary>
		public DEF_POSITION Position { get { return _position; } }
		/// <summary>国籍</summary>
		public NATIONALITY_TYPE Nationality { get { return _nationality; } }
		/// <summary>使い手(打)</summary>
		public USE_HAND_TYPE BattingSide { get { return _battingSide; } }
		/// <summary>投げかた型</summary>
		public THROW_FORM_TYPE ThrowForm { get { return _throwForm; } }
		/// <summary>使い手(投)</summary>
		public USE_HAND_TYPE ThrowSide { get { return _throwSide; } }
		/// <summary>最大レベル</summary>
		public int LevelMax { get { return _levelMax; } }
		/// <summary>レベル制限Lv番号</summary>
		public int LevelLimit { get { return _levelLimit; } }
		/// <summary>レベル制限Lv値</summary>
		public int LevelLimitUpperValue { get { return _levelLimitUpperValue; } }
		/// <summary>基礎能力</summary>
		public GROWTH_TYPE Growth { get { return _growth; } }
		/// <summary>スタミナ</summary>
		public int Stamina { get { return _stamina; } }
		/// <summary>テンション変化</summary>
		public TENSION_CHANGE_TYPE TensionType { get { return _tensionType; } }
		/// <summary>テンション初期値</summary>
		public int TensionInit { get { return _tensionInit; } }
		/// <summary>契約金最大</summary>
		public int ContractMax { get { return _contractMax; } }
		/// <summary>契約金最小</summary>
		public int ContractMin { get { return _contractMin; } }
		/// <summary>成長アイテム使用上限</summary>
		public int GrowthItemUseMax { get { return _growthItemUseMax; } }
		/// <summary>売却額最小</summary>
		public int SellValueMin { get { return _sellValueMin; } }
		/// <summary>経験値最小</summary>
		public int ExpValueMin { get { return _expValueMin; } }
		/// <summary>変化球タイプ</summary>
		public CHANGE_BALL_TYPE ChangeBallType { get { return _changeBallType; } }
		/// <summary>すごろく進む数</summary>
		public int SugorokuMove { get { return _sugorokuMove; } }
		/// <summary>能力値上限:打撃力</summary>
		public int HitPowerMax { get { return _hitPowerMax; } }
		/// <summary>能力値上限:打撃技術</summary>
		public int HitTechMax { get { return _hitTechMax; } }
		/// <summary>能力値上限:走力</summary>
		public int SpeedMax { get { return _speedMax; } }
		/// <summary>能力値上限:投球力</summary>
		public int ThrowPowerMax { get { return _throwPowerMax; } }
		/// <summary>能力値上限:投球技術</summary>
		public int ThrowTechMax { get { return _throwTechMax; } }
		/// <summary>能力値上限:変化球技術</summary>
		public int ThrowChangeBallMax { get { return _throwChangeBallMax; } }
		/// <summary>能力値上限:守備力</summary>
		public int DefenseMax { get { return _defenseMax; } }
		/// <summary>能力値上限Lv:打撃力</summary>
		public int HitPowerLvMax { get { return _hitPowerLvMax; } }
		/// <summary>能力値上限Lv:打撃技術</summary>
		public int HitTechLvMax { get { return _hitTechLvMax; } }
		/// <summary>能力値上限Lv:走力</summary>
		public int SpeedLvMax { get { return _speedLvMax; } }
		/// <summary>能力値上限Lv:投球力</summary>
		public int ThrowPowerLvMax { get { return _throwPowerLvMax; } }
		/// <summary>能力値上限Lv:投球技術</summary>
		public int ThrowTechLvMax { get { return _throwTechLvMax; } }
		/// <summary>能力値上限Lv:変化球技術</summary>
		public int ThrowChangeBallLvMax { get { return _throwChangeBallLvMax; } }
		/// <summary>能力値上限Lv:守備力</summary>
		public int DefenseLvMax { get { return _defenseLvMax; } }
		/// <summary>能力値初期値:打撃力</summary>
		public int HitPowerMin { get { return _hitPowerMin; } }
		/// <summary>能力値初期値:打撃技術</summary>
		public int HitTechMin { get { return _hitTechMin; } }
		/// <summary>能力値初期値:走力</summary>
		public int SpeedMin { get { return _speedMin; } }
		/// <summary>能力値初期値:投球力</summary>
		public int ThrowPowerMin { get { return _throwPowerMin; } }
		/// <summary>能力値初期値:投球技術</summary>
		public int ThrowTechMin { get { return _throwTechMin; } }
		/// <summary>能力値初期値:変化球技術</summary>
		public int ThrowChangeBallMin { get { return _throwChangeBallMin; } }
		/// <summary>能力値初期値:守備力</summary>
		public int DefenseMin { get { return _defenseMin; } }
		/// <summary>能力値最大値:打撃力</summary>
		public int HitPowerMaxLv { get { return _hitPowerMaxLv; } }
		/// <summary>能力値最大値:打撃技術</summary>
		public int HitTechMaxLv { get { return _hitTechMaxLv; } }
		/// <summary>能力値最大値:走力</summary>
		public int SpeedMaxLv { get { return _speedMaxLv; } }
		/// <summary>能力値最大値:投球力</summary>
		public int ThrowPowerMaxLv { get { return _throwPowerMaxLv; } }
		/// <summary>能力値最大値:投球技術</summary>
		public int ThrowTechMaxLv { get { return _throwTechMaxLv; } }
		/// <summary>能力値最大値:変化球技術</summary>
		public int ThrowChangeBallMaxLv { get { return _throwChangeBallMaxLv; } }
		/// <summary>能力値最大値:守備力</summary>
		public int DefenseMaxLv { get { return _defenseMaxLv; } }
		/// <summary>能力値GT:打撃力</summary>
		public GROWTH_TYPE HitPowerGrowth { get { return _hitPowerGrowth; } }
		/// <summary>能力値GT:打撃技術</summary>
		public GROWTH_TYPE HitTechGrowth { get { return _hitTechGrowth; } }
		/// <summary>能力値GT:走力</summary>
		public GROWTH_TYPE SpeedGrowth { get { return _speedGrowth; } }
		/// <summary>能力値GT:投球力</summary>
		public GROWTH_TYPE ThrowPowerGrowth { get { return _throwPowerGrowth; } }
		/// <summary>能力値GT:投球技術</summary>
		public GROWTH_TYPE ThrowTechGrowth { get { return _throwTechGrowth; } }
		/// <summary>能力値GT:変化球技術</summary>
		public GROWTH_TYPE ThrowChangeBallGrowth { get { return _throwChangeBallGrowth; } }
		/// <summary>能力値GT:守備力</summary>
		public GROWTH_TYPE DefenseGrowth { get { return _defenseGrowth; } }
		/// <summary>スキルスロット数</summary>
		public int SkillSlotNum { get { return _skillSlotNum; } }
		/// <summary>スキルID1</summary>
		public int DefaultSkill1 { get { return _defaultSkill1; } }
		/// <summary>スキルID2</summary>
		public int DefaultSkill2 { get { return _defaultSkill2; } }
		/// <summary>スキルID3</summary>
		public int DefaultSkill3 { get { return _defaultSkill3; } }
		/// <summary>スキルID4</summary>
		public int DefaultSkill4 { get { return _defaultSkill4; } }
		/// <summary>スキルID5</summary>
		public int DefaultSkill5 { get { return _defaultSkill5; } }
		/// <summary>スキルID6</summary>
		public int DefaultSkill6 { get { return _defaultSkill6; } }
		/// <summary>ピッチャー</summary>
		public RANK Pitcher { get { return _pitcher; } }
		/// <summary>キャッチャー</summary>
		public RANK Catcher { get { return _catcher; } }
		/// <summary>ファースト</summary>
		public RANK FirstBaseman { get { return _firstBaseman; } }
		/// <summary>セカンド</summary>
		public RANK SecondBaseman { get { return _secondBaseman; } }
		/// <summary>サード</summary>
		public RANK ThirdBaseman { get { return _thirdBaseman; } }
		/// <summary>ショート</summary>
		public RANK Shortstop { get { return _shortstop; } }
		/// <summary>レフト</summary>
		public RANK LeftFielder { get { return _leftFielder; } }
		/// <summary>センター</summary>
		public RANK CenterFielder { get { return _centerFielder; } }
		/// <summary>ライト</summary>
		public RANK RightFielder { get { return _rightFielder; } }
		/// <summary>先発</summary>
		public RANK PitcherStarter { get { return _pitcherStarter; } }
		/// <summary>中継</summary>
		public RANK PitcherRelief { get { return _pitcherRelief; } }
		/// <summary>セットアップ</summary>
		public RANK PitcherSetupper { get { return _pitcherSetupper; } }
		/// <summary>抑え</summary>
		public RANK PitcherCloser { get { return _pitcherCloser; } }
		/// <summary>キャラ画像データ番号</summary>
		public int ImageId { get { return _imageId; } }
		/// <summary>トレースによるインスタンスの情報を出力する</summary>
		/// <returns>インスタンスの情報</returns>
		public override string ToString()
		{
			// Formatting is delegated entirely to SelsatiaUtils.ToLogString, which receives the
			// whole instance.
			return SelsatiaUtils.ToLogString(this);
		}

		/// <summary>
		/// Not marked [SerializeField], so Unity does not serialize it; the cache is null again
		/// after every load and is rebuilt on first read.
		/// </summary>
		string mFullName;
		public string FullName
		{
			get
			{
				// Only null means "not computed", so an empty or whitespace result is cached like
				// any other result; if LastName is blank and FirstName is null, the value stays
				// null and is worked out again on every read.
				if (mFullName == null)
				{
					// The blank-part cases come first. For example, LastName "" with FirstName
					// "Taro" gives "Taro" without the shared format, which avoids a stray
					// separator.
					if (LastName.IsNullOrWhiteSpace())
					{
						this.mFullName = this.FirstName;
					}
					else if (FirstName.IsNullOrWhiteSpace())
					{
						this.mFullName = this.LastName;
					}
					else
					{
						// Both parts are present, so they are formatted through the shared text
						// template, LastName as the first argument and FirstName as the second.
						this.mFullName = SYSTEM_TEXT_ID.Common_CharacterFullName.FormatWith(LastName, FirstName);
					}
				}
				return mFullName;
			}
		}

		string mFullNameWithRare;
		public string FullNameWithRare
		{
			get
			{
				// The rarity star text, one space, then FullName; it reads FullName and so also
				// fills that cache on first use.
				if (mFullNameWithRare == null)
					mFullNameWithRare = string.Format("{0} {1}", this.Rare.ToStarText(), this.FullName);
				return mFullNameWithRare;
			}
		}

		/// <summary>
		/// Nullable so that "not computed" can be told apart from the enum's zero value, which may
		/// be a real position.
		/// </summary>
		DEF_POSITION? mTopPosition;
		public DEF_POSITION TopPosition
		{
			get
			{
				// Computed once from the whole instance; the result is then kept for the lifetime
				// of the instance.
				if (mTopPosition == null)
					mTopPosition = DefencePositionManager.GetTopType(this);
				return mTopPosition.Value;
			}
		}
		/// <summary>
		/// The same array instance is returned on every read, so a caller that changes its elements
		/// changes what later reads see.
		/// </summary>
		DEF_POSITION[] mSubPositionList;
		public DEF_POSITION[] SubPositionList
		{
			get
			{
				// Filled once by DefencePositionManager.GetSubType from the whole instance.
				if (mSubPositionList == null)
					mSubPositionList = DefencePositionManager.GetSubType(this);
				return mSubPositionList;
			}
		}
		/// <summary>
		/// Nullable for the same reason as mTopPosition: the enum's zero value must stay possible
		/// as a real result.
		/// </summary>
		PITCHER_TYPE? mPitcherProper;
		public PITCHER_TYPE PitcherProper
		{
			get
			{
				if (mPitcherProper == null)
					mPitcherProper = PitcherProperManager.GetTopType(this);
				return mPitcherProper.Value;
			}
		}
		/// <summary>
		/// As with mSubPositionList, the cached array is handed out by reference.
		/// </summary>
		PITCHER_TYPE[] mSubPitcherProper;
		public PITCHER_TYPE[] SubPitcherProper
		{
			get
			{
				if (mSubPitcherProper == null)
					mSubPitcherProper = PitcherProperManager.GetSubType(this);
				return mSubPitcherProper;
			}
		}

		/// <summary>
		/// Nullable bool, so a cached false can be told apart from "not yet checked".
		/// </summary>
		bool? mCanEvolve;
		public bool CanEvolve
		{
			get
			{
				// A linear scan of ClCharacterEvolutionTable.Items on first read only; if the
				// table is loaded or changed afterwards, an instance that has already read this
				// keeps its old answer.
				if (mCanEvolve == null)
					mCanEvolve = ClCharacterEvolutionTable.Items.Any(c => c.CardId == CardId);
				return mCanEvolve.Value;
			}
		}

		/// <summary>
		/// Reading this forces TopPosition to be computed and cached if it has not been yet.
		/// </summary>
		public bool IsTopPositionPitcher { get { return TopPosition.IsPitcher(); } }
		/// <summary>
		/// Defined as the exact negation of IsTopPositionPitcher, so every card is counted as
		/// either a pitcher or a fielder.
		/// </summary>
		public bool IsTopPositionFielder { get { return !IsTopPositionPitcher; } }
		/// <summary>
		/// Built from Rare's numeric value. For example, a Rare whose underlying value is 3 gives
		/// "reward_rare_3".
		/// </summary>
		public string RewardFrameSpriteName { get { return string.Format("reward_rare_{0}", (int)Rare); } }
		/// <summary>
		/// Delegates to the RARE extension method; RewardIconSpriteName uses it to pick between the
		/// rare and normal icons.
		/// </summary>
		public bool IsGoldRare { get { return Rare.IsGoldRare(); } }
		public string RewardIconSpriteName
		{
			get
			{
				// Picks one of four atlas sprite names: the first choice is pitcher or fielder
				// from the top position, and the second is gold rare or normal.
				if (IsTopPositionPitcher) { return IsGoldRare ? AtlasConst.Item.reward_pitcher_rare : AtlasConst.Item.reward_pitcher_normal; }
				else if (IsTopPositionFielder) { return IsGoldRare ? AtlasConst.Item.reward_fielder_rare : AtlasConst.Item.reward_fielder_normal; }
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the initial stat value for the given type. Any PARAM_TYPE value not listed in
		/// the switch returns 0 rather than throwing.
		/// </summary>
		public int GetParamMin(PARAM_TYPE paramType)
		{
			switch (paramType)
			{
				case PARAM_TYPE.HIT_POWER: return HitPowerMin;
				case PARAM_TYPE.HIT_TECH: return HitTechMin;
				case PARAM_TYPE.SPEED: return SpeedMin;
				case PARAM_TYPE.THROW_POWER: return ThrowPowerMin;
				case PARAM_TYPE.THROW_TECH: return ThrowTechMin;
				case PARAM_TYPE.THROW_CHANGE_BALL: return ThrowChangeBallMin;
				case PARAM_TYPE.DEFENSE: return DefenseMin;
			}
			return 0;
		}

		public bool IsFullfillEvolutionMaterial(ClCharacterEvolutionMst.MaterialData data)
		{
			// An empty material slot never matches.
			if (data.mIsEmpty) { return false; }
			// The position check uses the cached TopPosition, not the _position field, and is
			// skipped when the material allows every position.
			if (!data.mIsAllPosition && TopPosition != data.mDefPosition) { return false; }
			// The team check is skipped when the material allows every team; otherwise the card's
			// real team ID must be equal to the material's team ID.
			if (!data.mIsAllTeam && RealTeamId != data.mTeamId) { return false; }
			// Rarity must always match exactly. For example, with every position and every team
			// allowed, a card matches only when its Rare equals data.mRare.
			if (data.mRare != Rare) { return false; }
			return true;
		}
		
		/// <summary>
		/// 信頼度%を取得
		/// </summary>
		public int GetReliabilityCorrectionPer()
		{
			// The story event data is fetched again on every call and is not cached on the
			// instance.
			StoryEventChara storyEvent = MngGameEventInfo.GetStoryEventCharaData();
			// Returns 0 when no story event data is available, so callers get a zero correction
			// instead of a null reference.
			if( storyEvent == null ){ return 0; }

			// The event computes the percentage from this card; this method only forwards the
			// instance.
			return storyEvent.GetReliabilityCorrectionPer( this );
		}
	}
}
