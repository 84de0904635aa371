// Stand-in for the Talvorix application cache: a key/value store kept in one file under Application.persistentDataPath.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace Talvorix.Application.Cache
{
	/// <summary>
	/// The store the game reaches through its static members. Values live in memory and every Save
	/// writes the whole file, so what is saved in one start is read in the next. Load answers at once:
	/// it returns the value (null for a key never saved) and hands the same value to the callback.
	/// </summary>
	public sealed class ApplicationCache : IAppCache
	{
		private const string FILE_NAME = "ApplicationCache.json";

		private static readonly ApplicationCache mInstance = new ApplicationCache();

		private Dictionary<string, string> mValues;

		private static string FilePath
		{
			get { return Path.Combine(global::UnityEngine.Application.persistentDataPath, FILE_NAME); }
		}

		/// <summary>Reads the file again and reports completion.</summary>
		public static void Init(Action onEnded)
		{
			mInstance.Read();
			if (onEnded != null)
			{
				onEnded();
			}
		}

		public static string Load(string key, Action<string> onLoaded)
		{
			string value = mInstance.Get(key);
			if (onLoaded != null)
			{
				onLoaded(value);
			}
			return value;
		}

		public static void Save(string key, string value)
		{
			((IAppCache)mInstance).Save(key, value);
		}

		void IAppCache.Save(string key, string value)
		{
			Values[key] = value;
			File.WriteAllText(FilePath, JsonMapper.ToJson(mValues));
		}

		void IAppCache.Load(string key, Action<string> callback)
		{
			Load(key, callback);
		}

		void IAppCache.LoadKeys(Action<string> onLoaded)
		{
			foreach (string key in new List<string>(Values.Keys))
			{
				onLoaded(key);
			}
		}

		private Dictionary<string, string> Values
		{
			get
			{
				if (mValues == null)
				{
					Read();
				}
				return mValues;
			}
		}

		private string Get(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : null;
		}

		private void Read()
		{
			mValues = File.Exists(FilePath)
				? JsonMapper.ToObject<Dictionary<string, string>>(File.ReadAllText(FilePath))
				: new Dictionary<string, string>();
		}
	}
}
