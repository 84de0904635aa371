/*
 * Wraps the application's key-value cache with typed reads and writes, and every key is a
 * CacheDataType turned into a prefixed string before it reaches ApplicationCache. Values are
 * stored as text: scalars by ToString, objects as JSON, and lists as comma-joined strings that the
 * Add and Remove helpers load, edit and save back whole. Init starts a load for every enum value.
 * The callback for the END key then writes first-run defaults, moves any pending URL scheme into
 * the stored list and reports completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selsatia.Common;

using SydeRel;

using Talvorix.Application.Cache;

namespace GameData
{
/// <summary>
/// Stores the cache data management.
/// キャッシュ管理を格納します
/// </summary>
public static class CacheData {

	
	/// <summary>
	/// Init this instance.
	/// このインスタンスを初期化する
	/// </summary>
	public static void Init(Action onEnded = null) {

        // Enum.GetValues returns every declared value, so one load is started per key, END
        // included.
        var enumeratorCacheDataType = Enum.GetValues(typeof(CacheDataType));

        foreach (CacheDataType dataType in enumeratorCacheDataType) {

            // Every key gets the same completion lambda, but LoadCache calls it only from the END
            // key's load callback, so SaveUrlScheme and onEnded run from that point alone.
            LoadCache(dataType, () => {

                SaveUrlScheme();
                onEnded.Call();

            });
        }
	}

    /// <summary>
    /// Saving happens before ClearCache so the pending scheme is not dropped, and SaveAddValue
    /// leaves the list as is if the same text is already stored.
    /// </summary>
    public static void SaveUrlScheme() {

        if (UrlScheme.Exist()) {

            SaveAddValue(CacheDataType.URL_SCHEME_LIST, UrlScheme.Get());
            UrlScheme.ClearCache();
        }
    }

    /// <summary>
    /// Lazy: the list is read when the result is enumerated, not when this returns, and a blank
    /// entry yields nothing.
    /// </summary>
    public static IEnumerable<string> LoadUrlScheme()
    {
        return LoadToStringSequence(CacheDataType.URL_SCHEME_LIST);
    }

    public static void RemoveUrlScheme(string serialCode)
    {
        // Drops every stored entry whose text equals serialCode and keeps the others in their
        // order.
        SaveRemoveValues(CacheDataType.URL_SCHEME_LIST, new object[] { serialCode });
    }

	
	/// <summary>
	/// Load the cache.
	/// キャッシュを読み込む
	/// </summary>
	/// <param name="key">Key.</param>
	/// <param name="onEnded">On ended.</param>
	private static void LoadCache(CacheDataType key, System.Action onEnded) {

        // The loaded value is ignored, and for every key except END the callback does nothing.
        Load(key, (param) => {

            if (key == CacheDataType.END) {

                CreateCache();
                OnLoaded();
                onEnded.Call();
            }
        });
	}


    
	/// <summary>
	/// Creates the cache.
	/// キャッシュ作成を作成する
	/// </summary>
	private static void CreateCache() {

		// CREATE_CACHE records that the first-run defaults exist, so the writes below happen only
		// while that flag has not been stored as true.
		if (LoadToBool(CacheDataType.CREATE_CACHE) == true) {
            return;
        }

        Save(CacheDataType.SUGOROKU_VIEW_LIST, 1);

        // Written last so the flag only turns true after the default above is saved.
        Save(CacheDataType.CREATE_CACHE, true);
	}


    
	/// <summary>
	/// Raises the loaded event.
	/// ロードされた時のイベント
	/// </summary>
	private static void OnLoaded() {
	}

	
	/// <summary>
	/// Keys the with prefix.
	/// プレフィックス付きのキー
	/// </summary>
	/// <returns>The with prefix.</returns>
	/// <param name="key">Key.</param>
	private static string KeyWithPrefix(CacheDataType key) {

        // Every read and write, Clear included, goes through this, so URL_SCHEME_LIST is stored
        // under "CacheData_URL_SCHEME_LIST", and renaming an enum member changes the key its data
        // is stored under.
        return ("CacheData_" + key.ToString());
	}

    /// <summary>
    /// Load the specified key.
    /// </summary>
    /// <returns>The load.</returns>
    /// <param name="key">Key.</param>
    public static string Load(CacheDataType key) {

		return Load(key, null);
	}

    public static T LoadJsonData<T>(CacheDataType key) where T : class, new() {

        string value = Load(key);

        // A blank entry and a null parse result both give a fresh T, so neither return here hands
        // back null.
        if (value.IsNullOrWhiteSpace()) {

            return new T();
        }

        T data = value.parseJSONData<T>();
        return (data == null) ? new T() : data;
    }

    /// <summary>
    /// Load the specified key.
    /// キー読み込む
    /// </summary>
    /// <returns>The load.</returns>
    /// <param name="key">Key.</param>
    public static string Load(CacheDataType key, Action<string> onLoaded) {

        return ApplicationCache.Load(KeyWithPrefix(key), onLoaded);
    }

    public static bool LoadToBool(CacheDataType key) {

        return Load(key).ToBooleanOrDefault();
    }

    public static int LoadToInt(CacheDataType key) {

        return Load(key).ToIntOrDefault();
    }

    public static uint LoadToUInt(CacheDataType key) {

        return Load(key).ToUIntOrDefault();
    }

    public static ulong LoadToULong(CacheDataType key) {

        return Load(key).ToULongOrDefault();
    }

    /// <summary>
    /// Splits on spritValue and parses each piece with int.Parse, which throws FormatException on a
    /// non-numeric piece; "3,5,8" yields 3, 5, 8. As an iterator, nothing is loaded until
    /// enumeration starts.
    /// </summary>
    public static IEnumerable<int> LoadToIntSequence(CacheDataType key, string spritValue) {

        string value = Load(key);

        if (value.IsNotNullOrWhiteSpace()) {

            IEnumerable<int> datas = value.Split(spritValue).Select((c) => int.Parse(c));

            foreach (int data in datas) {

                yield return data;
            }
        }
    }

    public static IEnumerable<int> LoadToIntSequence(CacheDataType key) {

        return LoadToIntSequence(key, ",");
    }

    /// <summary>
    /// Same as the int version but fixed to commas and uint.Parse, so a negative piece such as "-1"
    /// throws OverflowException.
    /// </summary>
    public static IEnumerable<uint> LoadToUIntSequence(CacheDataType key) {

        string value = Load(key);

        if (value.IsNotNullOrWhiteSpace()) {

            IEnumerable<uint> datas = value.Split(",").Select((c) => uint.Parse(c));

            foreach (uint data in datas) {

                yield return data;
            }
        }
    }

    public static IEnumerable<string> LoadToStringSequence(CacheDataType key) {

        string value = Load(key);

        if (value.IsNotNullOrWhiteSpace()) {

            IEnumerable<string> datas = value.Split(",").Select((c) => c);

            foreach (string data in datas) {

                yield return data;
            }
        }
    }


    public static void SaveJsonData<T>(CacheDataType key, T value) where T : class, new() {

        string saveDataJson = value.toJSONData<T>();

        // When serialization gives null the save is skipped and the earlier stored value stays.
        if (saveDataJson == null) {
            return;
        }

        Save(key, saveDataJson);
    }

    /// <summary>
    /// Overwrites the key with the values joined by commas, e.g. (1, 2, 3) gives "1,2,3"; with no
    /// values an empty string is stored.
    /// </summary>
    public static void SaveValues(CacheDataType key, params object[] values) {

        string cache = string.Empty;

        values.ForEach((value) => {

            // The comma is only added once cache holds text, which keeps a separator off the
            // front.
            if (cache.IsNotNullOrWhiteSpace()) {
                cache += ",";
            }

            cache += value.ToString();
        });

        Save(key, cache);
    }

    /// <summary>
    /// Save the specified key and value.
    /// キーと値を保存する
    /// </summary>
    /// <param name="key">Key.</param>
    /// <param name="value">Value.</param>
    public static void Save(this CacheDataType key, object value) {

        // From outside the class even a string argument binds here, because the string overload is
        // private, and string.ToString returns the same text; a null value throws
        // NullReferenceException.
        Save(key, value.ToString());
    }

    /// <summary>
    /// Save the specified key and value.
    /// キーと値を保存する
    /// </summary>
    /// <param name="key">Key.</param>
    /// <param name="value">Value.</param>
    private static void Save(this CacheDataType key, string value) {

		ApplicationCache.Save(KeyWithPrefix(key), value);
	}

	
	/// <summary>
	/// Saves the add values.
	/// 追加値を保存する
	/// </summary>
	/// <param name="key">Key.</param>
	/// <param name="addValues">Add values.</param>
	public static void SaveAddValues(CacheDataType key, params uint[] addValues) {
		
		// Appends each value not yet in the stored list, e.g. stored "1,2" plus (2, 3) becomes
		// "1,2,3".
		string cache = Load(key);
        string[] caches = cache.IsNotNullOrWhiteSpace() ? cache.Split(",") : new string[] { };

		addValues.ForEach((addValue) => {
            
            // Checked against the list as loaded, not against values appended in this call, so a
            // value passed twice in addValues is appended twice.
            bool isContains = caches.Any((c) => c == addValue.ToString());

			if (!isContains) {

				if (cache.IsNotNullOrWhiteSpace()) {
					cache += ",";
				}
				
				cache += addValue.ToString();

			}
			
		});
		
		// Saves even when nothing was appended.
		Save(key, cache);
	}

	
	/// <summary>
	/// Saves the add values.
	/// 追加値を保存する
	/// </summary>
	/// <param name="key">Key.</param>
	/// <param name="addValues">Add values.</param>
	public static void SaveAddValues(CacheDataType key, params string[] addValues) {
		
		// Same merge as the uint overload; an added string containing a comma comes back as two
		// entries on the next load.
		string cache = Load(key);
        string[] caches = cache.IsNotNullOrWhiteSpace() ? cache.Split(",") : new string[] { };

		addValues.ForEach((addValue) => {
			bool isContains = caches.Any((c) => c == addValue.ToString());

			if (!isContains) {

				if (cache.IsNotNullOrWhiteSpace()) {
					cache += ",";
				}
				
				cache += addValue.ToString();
				
			}
			
		});
		
		Save(key, cache);
	}



    /// <summary>
    /// Saves the add values.
    /// 追加値を保存する
    /// </summary>
    /// <param name="key">Key.</param>
    /// <param name="addValue">Add value.</param>
    public static void SaveAddValue(CacheDataType key, string addValue) {

        string cache = Load(key);
        string[] caches = cache.IsNotNullOrWhiteSpace() ? cache.Split(",") : new string[] { };
        // Single-value form of the merge; a value already stored leaves the text unchanged, but it
        // is still saved.
        bool isContains = caches.Any((c) => c == addValue.ToString());
        if (!isContains) {

            if (cache.IsNotNullOrWhiteSpace()) {
                cache += ",";
            }

            cache += addValue;

        }
        Save(key, cache);
    }

    /// <summary>
    /// Keeps the stored entries that match none of removeValues by ToString, e.g. "1,2,3" minus (2)
    /// gives "1,3"; values not present change nothing, and removing all entries stores an empty
    /// string.
    /// </summary>
    public static void SaveRemoveValues(CacheDataType key, params object[] removeValues) {
        
        string cache = Load(key);
        string[] caches = cache.IsNotNullOrWhiteSpace() ? cache.Split(",") : new string[] { };

        string saveCache = string.Empty;

        caches.ForEach((addValue) => {

            bool isContains = removeValues.Any((removeValue) => removeValue.ToString() == addValue);

            if (!isContains) {

                if (saveCache.IsNotNullOrWhiteSpace()) {
                    saveCache += ",";
                }

                saveCache += addValue;

            }

        });

        Save(key, saveCache);
    }


    public static void Clear(CacheDataType key)
    {
        // Stores an empty string instead of deleting, so IsEmpty reports true and the sequence
        // loaders yield nothing afterwards.
        ApplicationCache.Save(KeyWithPrefix(key), string.Empty);
    }

    public static void ClearAll()
    {
        // Covers every CacheDataType, CREATE_CACHE included, so that flag is blanked as well.
        var keys = EnumUtils.GetValues<CacheDataType>();
        foreach (var key in keys)
        {
            Clear(key);
        }
    }

    public static bool IsEmpty(CacheDataType key)
    {
        return Load(key).IsNullOrWhiteSpace();
    }

    public static void LoadFloatValue(this CacheDataType key, Action<float> onLoaded, Action onCompleted)
    {
        // Both callbacks run inside the load callback, onLoaded first with the converted value and
        // 1.0f as the default; the string that Load returns is not used.
        Load(key, (value) => {
            onLoaded.Call(value.ToFloatOrDefault(1.0f));
            onCompleted.Call();
        });
    }

    public static void LoadBoolValue(this CacheDataType key, Action<bool> onLoaded, Action onCompleted, bool defaultValue = true) {

        Load(key, (value) => {

            // Same pattern as LoadFloatValue, with defaultValue (true unless given) passed to the
            // conversion.
            onLoaded.Call(value.ToBooleanOrDefault(defaultValue));
            onCompleted.Call();
        });
    }
}
}
