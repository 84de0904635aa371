/*
 * Turns comma-separated master-data text into arrays of read-only row objects held in static
 * tables. LoadFromAssetBundle or LoadFromLocal fetch a text asset and hand its text to
 * LoadFromCsv, which replaces the shared static array that Items exposes. The lookup extension
 * methods filter any list of rows by one column, while ClTownCharaMessageTable.Find searches the
 * loaded table itself, so a load must finish before it is used. ClTownCharaMotionMst is a row type
 * whose parsing code is not part of this file.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class ClTownCharaEvolveInfoTable
	{
		/// <summary>
		/// Stays null until one of the load methods has run, so Items can return null and ToString
		/// treats null like an empty table.
		/// </summary>
		static ClTownCharaEvolveInfoMst[] mTable;
		public static void LoadFromAssetBundle(System.Action onLoaded = null)
		{
			// onLoaded is passed to both the success and the failure callbacks. On failure the
			// table is not touched unless null and keeps whatever an earlier load left, or an empty one.
			Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_town_chara_evolve_info.csv", (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }, () => { if (mTable == null) { mTable = new ClTownCharaEvolveInfoMst[] { }; } onLoaded.Call(); });
		}
		/// <summary>
		/// Only a success callback is given to Loader here; when the callback receives a null
		/// asset, LoadFromCsv(null) leaves an empty table rather than keeping an earlier one.
		/// </summary>
		public static void LoadFromLocal(System.Action onLoaded = null)
		{
			Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_town_chara_evolve_info", (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); });
		}
		/// <summary>
		/// Rebuilds the whole table on each call, replacing the previous array instead of merging
		/// into it. Null, empty or whitespace-only input yields a zero-length array, never null.
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			if (csv.IsNullOrWhiteSpace()) { mTable = new ClTownCharaEvolveInfoMst[] { }; return; }
			// RemoveEmptyEntries drops only zero-length lines, so a trailing newline adds no row.
			// A line holding just spaces or '\r' still becomes a row, and no line is skipped as a
			// header.
			var lines = csv.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
			// Sized from the line count, so every kept line becomes one row in file order.
			mTable = new ClTownCharaEvolveInfoMst[lines.Length];
			for (int i = 0; i < lines.Length; ++i)
			{
				// StringSplitOptions.None keeps empty fields, so column positions stay fixed: in
				// "5,,x" the second field is empty rather than dropped. No quoting is handled, so
				// a comma inside a value moves every later column.
				var words = lines[i].Split(new[] { ',' }, System.StringSplitOptions.None);
				// ElementAtOrDefault returns null for a column past the end of a short line
				// instead of throwing; for the line "5,6" column 2 is null, so
				// need_building_id_list is stored as null.
				var town_chara_id = words.ElementAtOrDefault(0).ToUIntOrDefault();
				var next_town_chara_id = words.ElementAtOrDefault(1).ToUIntOrDefault();
				// Kept as raw text; it is not split into separate ids here.
				var need_building_id_list = words.ElementAtOrDefault(2);
				mTable[i] = new ClTownCharaEvolveInfoMst(town_chara_id, next_town_chara_id, need_building_id_list);
			}
		}
		/// <summary>
		/// Hands out the array itself, so callers see the current table and any change they make to
		/// its elements is shared; a later load swaps in a new array.
		/// </summary>
		public static ClTownCharaEvolveInfoMst[] Items { get { return mTable; } }
		/// <summary>
		/// Returns an empty string when nothing is loaded or the table is empty, otherwise each
		/// row's ToString joined with newlines.
		/// </summary>
		public static string ToString()
		{
			return mTable.IsNullOrEmpty() ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		/// <summary>
		/// These lookups run on whatever list they are called on, not on the static table, so
		/// callers pass Items or another list; Find variants give one matching row, FindAll
		/// variants give an array of all matches.
		/// </summary>
		public static ClTownCharaEvolveInfoMst FindAtTownCharaId(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, uint town_chara_id) { return self.Find(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaEvolveInfoMst FindAtNextTownCharaId(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, uint next_town_chara_id) { return self.Find(c => c.NextTownCharaId == next_town_chara_id); }
		/// <summary>
		/// String columns are compared with ==, which is ordinal value equality, so case and any
		/// trailing characters must match exactly.
		/// </summary>
		public static ClTownCharaEvolveInfoMst FindAtNeedBuildingIdList(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, string need_building_id_list) { return self.Find(c => c.NeedBuildingIdList == need_building_id_list); }
		public static ClTownCharaEvolveInfoMst[] FindAllAtTownCharaId(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, uint town_chara_id) { return self.FindAll(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaEvolveInfoMst[] FindAllAtNextTownCharaId(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, uint next_town_chara_id) { return self.FindAll(c => c.NextTownCharaId == next_town_chara_id); }
		public static ClTownCharaEvolveInfoMst[] FindAllAtNeedBuildingIdList(this System.Collections.Generic.IList<ClTownCharaEvolveInfoMst> self, string need_building_id_list) { return self.FindAll(c => c.NeedBuildingIdList == need_building_id_list); }
	}
	/// <summary>
	/// Private fields marked SerializeField let Unity serialize the row while the public surface
	/// stays read-only through getter properties.
	/// </summary>
	[System.Serializable]
	public sealed class ClTownCharaMessageMst
	{
		[UnityEngine.SerializeField]
		uint _id;
		[UnityEngine.SerializeField]
		uint _townCharaId;
		[UnityEngine.SerializeField]
		global::TOWN_CHARA_MESSAGE_TYPE _townCharaMessageType;
		[UnityEngine.SerializeField]
		string _text;
		[UnityEngine.SerializeField]
		global::TOWN_CHARA_MESSAGE_SCENE_TYPE _townCharaMessageSceneType;
		[UnityEngine.SerializeField]
		uint _priority;
		[UnityEngine.SerializeField]
		string _iconSpriteName;
		[UnityEngine.SerializeField]
		string _baseSpriteName;
		/// <summary>
		/// Parameterless constructor leaves every field at its default; rows built by the table use
		/// the full constructor instead.
		/// </summary>
		public ClTownCharaMessageMst() { }
		public ClTownCharaMessageMst(uint id, uint town_chara_id, global::TOWN_CHARA_MESSAGE_TYPE town_chara_message_type, string text, global::TOWN_CHARA_MESSAGE_SCENE_TYPE town_chara_message_scene_type, uint priority, string icon_sprite_name, string base_sprite_name)
		{
			_id = id;
			_townCharaId = town_chara_id;
			_townCharaMessageType = town_chara_message_type;
			_text = text;
			_townCharaMessageSceneType = town_chara_message_scene_type;
			_priority = priority;
			_iconSpriteName = icon_sprite_name;
			_baseSpriteName = base_sprite_name;
		}
		public uint Id { get { return _id; } }
		public uint TownCharaId { get { return _townCharaId; } }
		public global::TOWN_CHARA_MESSAGE_TYPE TownCharaMessageType { get { return _townCharaMessageType; } }
		public string Text { get { return _text; } }
		public global::TOWN_CHARA_MESSAGE_SCENE_TYPE TownCharaMessageSceneType { get { return _townCharaMessageSceneType; } }
		public uint Priority { get { return _priority; } }
		public string IconSpriteName { get { return _iconSpriteName; } }
		public string BaseSpriteName { get { return _baseSpriteName; } }
		public override string ToString()
		{
			// Formatting is delegated to the shared log helper, which the table's ToString relies
			// on for each row.
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
	/// <summary>
	/// Same load and parse flow as the evolve table, but with eight columns and a static Find over
	/// the loaded array.
	/// </summary>
	public static class ClTownCharaMessageTable
	{
		static ClTownCharaMessageMst[] mTable;
		public static void LoadFromAssetBundle(System.Action onLoaded = null)
		{
			Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_town_chara_message.csv", (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }, () => { if (mTable == null) { mTable = new ClTownCharaMessageMst[] { }; } onLoaded.Call(); });
		}
		public static void LoadFromLocal(System.Action onLoaded = null)
		{
			Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_town_chara_message", (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); });
		}
		public static void LoadFromCsv(string csv)
		{
			// Empty or null text gives a zero-length table rather than null, so Find below can run
			// afterwards without a null array.
			if (csv.IsNullOrWhiteSpace()) { mTable = new ClTownCharaMessageMst[] { }; return; }
			var lines = csv.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTownCharaMessageMst[lines.Length];
			for (int i = 0; i < lines.Length; ++i)
			{
				// Columns in order: id, town chara id, message type, text, scene type, priority,
				// icon sprite name, base sprite name. Because text is column 3, a comma within the
				// message moves scene type, priority and both sprite names one column right.
				var words = lines[i].Split(new[] { ',' }, System.StringSplitOptions.None);
				var id = words.ElementAtOrDefault(0).ToUIntOrDefault();
				var town_chara_id = words.ElementAtOrDefault(1).ToUIntOrDefault();
				// Enum columns are parsed from the field text; a missing column passes null into
				// the conversion.
				var town_chara_message_type = words.ElementAtOrDefault(2).ToEnumOrDefault<global::TOWN_CHARA_MESSAGE_TYPE>();
				// Message text is stored exactly as split, with no trimming or unescaping.
				var text = words.ElementAtOrDefault(3);
				var town_chara_message_scene_type = words.ElementAtOrDefault(4).ToEnumOrDefault<global::TOWN_CHARA_MESSAGE_SCENE_TYPE>();
				var priority = words.ElementAtOrDefault(5).ToUIntOrDefault();
				var icon_sprite_name = words.ElementAtOrDefault(6);
				// Last column on the line, so it holds everything after the seventh comma up to
				// the line break.
				var base_sprite_name = words.ElementAtOrDefault(7);
				mTable[i] = new ClTownCharaMessageMst(id, town_chara_id, town_chara_message_type, text, town_chara_message_scene_type, priority, icon_sprite_name, base_sprite_name);
			}
		}
		public static ClTownCharaMessageMst[] Items { get { return mTable; } }
		public static string ToString()
		{
			return mTable.IsNullOrEmpty() ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		public static ClTownCharaMessageMst FindAtId(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint id) { return self.Find(c => c.Id == id); }
		public static ClTownCharaMessageMst FindAtTownCharaId(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint town_chara_id) { return self.Find(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaMessageMst FindAtTownCharaMessageType(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, global::TOWN_CHARA_MESSAGE_TYPE town_chara_message_type) { return self.Find(c => c.TownCharaMessageType == town_chara_message_type); }
		/// <summary>
		/// Matches the whole message string exactly, so this is only useful when the caller has the
		/// full text.
		/// </summary>
		public static ClTownCharaMessageMst FindAtText(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string text) { return self.Find(c => c.Text == text); }
		public static ClTownCharaMessageMst FindAtTownCharaMessageSceneType(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, global::TOWN_CHARA_MESSAGE_SCENE_TYPE town_chara_message_scene_type) { return self.Find(c => c.TownCharaMessageSceneType == town_chara_message_scene_type); }
		public static ClTownCharaMessageMst FindAtPriority(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint priority) { return self.Find(c => c.Priority == priority); }
		public static ClTownCharaMessageMst FindAtIconSpriteName(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string icon_sprite_name) { return self.Find(c => c.IconSpriteName == icon_sprite_name); }
		public static ClTownCharaMessageMst FindAtBaseSpriteName(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string base_sprite_name) { return self.Find(c => c.BaseSpriteName == base_sprite_name); }
		public static ClTownCharaMessageMst[] FindAllAtId(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint id) { return self.FindAll(c => c.Id == id); }
		public static ClTownCharaMessageMst[] FindAllAtTownCharaId(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint town_chara_id) { return self.FindAll(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaMessageMst[] FindAllAtTownCharaMessageType(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, global::TOWN_CHARA_MESSAGE_TYPE town_chara_message_type) { return self.FindAll(c => c.TownCharaMessageType == town_chara_message_type); }
		public static ClTownCharaMessageMst[] FindAllAtText(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string text) { return self.FindAll(c => c.Text == text); }
		public static ClTownCharaMessageMst[] FindAllAtTownCharaMessageSceneType(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, global::TOWN_CHARA_MESSAGE_SCENE_TYPE town_chara_message_scene_type) { return self.FindAll(c => c.TownCharaMessageSceneType == town_chara_message_scene_type); }
		public static ClTownCharaMessageMst[] FindAllAtPriority(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, uint priority) { return self.FindAll(c => c.Priority == priority); }
		public static ClTownCharaMessageMst[] FindAllAtIconSpriteName(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string icon_sprite_name) { return self.FindAll(c => c.IconSpriteName == icon_sprite_name); }
		public static ClTownCharaMessageMst[] FindAllAtBaseSpriteName(this System.Collections.Generic.IList<ClTownCharaMessageMst> self, string base_sprite_name) { return self.FindAll(c => c.BaseSpriteName == base_sprite_name); }
		/// <summary>
		/// Searches the static table directly with Array.Find, returning the first row whose Id
		/// matches, or null when none does. Array.Find throws ArgumentNullException if mTable is
		/// still null, so one of the load methods must have run first.
		/// </summary>
		public static ClTownCharaMessageMst Find(uint id) { return System.Array.Find(mTable, c => c.Id == id); }
	}
	/// <summary>
	/// Holds one model type plus ten motion name strings, one per named motion such as idle, walk
	/// or jump.
	/// </summary>
	[System.Serializable]
	public sealed class ClTownCharaMotionMst
	{
		[UnityEngine.SerializeField]
		global::CHARACTER_MODEL_TYPE _modelType;
		[UnityEngine.SerializeField]
		string _idle;
		[UnityEngine.SerializeField]
		string _longIdle;
		[UnityEngine.SerializeField]
		string _walk;
		[UnityEngine.SerializeField]
		string _run;
		[UnityEngine.SerializeField]
		string _jump;
		[UnityEngine.SerializeField]
		string _joy;
		[UnityEngine.SerializeField]
		string _feeldown;
		[UnityEngine.SerializeField]
		string _get;
		[UnityEngine.SerializeField]
		string _newcomer;
		[UnityEngine.SerializeField]
		string _regress;
		public ClTownCharaMotionMst() { }
		public ClTownCharaMotionMst(global::CHARACTER_MODEL_TYPE model_type, string idle, string long_idle, string walk, string run, string jump, string joy, string feeldown, string @get, string newcomer, string regress)
		{
			_modelType = model_type;
			_idle = idle;
			_longIdle = long_idle;
			_walk = walk;
			_run = run;
			_jump = jump;
			_joy = joy;
			_feeldown = feeldown;
			_get = @get;
			_newcomer = newcomer;
			_regress = regress;
		}
		public global::CHARACTER_MODEL_TYPE ModelType { get { return _modelType; } }
		public string Idle { get { return _idle; } }
		public string LongIdle { get { return _longIdle; } }
		public string Walk { get { return _walk; } }
		public string Run { get { return _run; } }
		public string Jump { get { return _jump; } }
		public string Joy { get { return _joy; } }
		public string Feeldown { get { return _feeldown; } }
		public string Get { get { return _get; } }
		public string Newcomer { get { return _newcomer; } }
		public string Regress { get { return _regress; } }
		/// <summary>
		/// Uses the same log formatting helper as the message row, so output follows that helper's
		/// layout.
		/// </summary>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
