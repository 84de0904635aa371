/*
 * Reads key=value settings once from a text resource and hands out server addresses from them.
 * ConfigManager creates the single Config on first access, so the resource is read once per run.
 * SetServer and SetAssetBundleServer look up keys built from the enum name, such as LOCAL.Http.
 * SetDefaultUrl fills only addresses that are still empty, so calling it after an explicit
 * SetServer keeps that choice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Server addresses and versions of the client, read from the setting Resources/ServerConfig
/// (key=value lines). SELSATIA_SERVER (host:port) points every address at another local port.
/// </summary>
public sealed class Config
{
	public static readonly SERVER_TYPE DEFAULT_SERVER = SERVER_TYPE.LOCAL;

	private const string SETTING_PATH = "ServerConfig";
	private const string SETTING_HOST = "SettingHost";

	private readonly Dictionary<string, string> mSettings = new Dictionary<string, string>();

	public string AppVersion { get; private set; }
	public string ResVersion { get; private set; }
	public string PlarformID { get; set; }

	public SERVER_TYPE ServerType { get; private set; }
	public SERVER_TYPE AssetBundleServerType { get; private set; }

	public string HttpURL { get; private set; }
	public string AssetBundleURL { get; private set; }
	public string WebSocketURL { get; private set; }

	public Config()
	{
		TextAsset text = Resources.Load<TextAsset>(SETTING_PATH);
		if (text != null)
		{
			// Lines are split on '\n' and trimmed, which also drops a trailing '\r'. Blank lines,
			// lines starting with # and lines without '=' are skipped. Only the first '=' splits,
			// so a=b=c gives key a and value b=c, and a repeated key keeps its last value.
			foreach (string line in text.text.Split('\n'))
			{
				string trimmed = line.Trim();
				int eq = trimmed.IndexOf('=');
				if (trimmed.Length == 0 || trimmed.StartsWith("#") || eq < 0)
				{
					continue;
				}
				mSettings[trimmed.Substring(0, eq).Trim()] = trimmed.Substring(eq + 1).Trim();
			}
		}
		AppVersion = Get("AppVersion");
		ResVersion = Get("ResVersion");
		ServerType = DEFAULT_SERVER;
		AssetBundleServerType = DEFAULT_SERVER;
	}

	/// <summary>A setting; an address in it follows SELSATIA_SERVER when that is set.</summary>
	public string Get(string key)
	{
		string value;
		if (!mSettings.TryGetValue(key, out value))
		{
			return string.Empty;
		}
		// The variable is read on every call, not cached. When it is set and the file has a
		// SettingHost entry, every occurrence of that entry's text in the value is replaced by the
		// variable's text; a missing key still gives an empty string.
		string host = Environment.GetEnvironmentVariable("SELSATIA_SERVER");
		string settingHost;
		if (!string.IsNullOrEmpty(host) && mSettings.TryGetValue(SETTING_HOST, out settingHost))
		{
			value = value.Replace(settingHost, host);
		}
		return value;
	}

	public void SetServer(SERVER_TYPE type)
	{
		ServerType = type;
		HttpURL = Get(type + ".Http");
		WebSocketURL = Get(type + ".WebSocket");
	}

	public void SetAssetBundleServer(SERVER_TYPE type)
	{
		AssetBundleServerType = type;
		AssetBundleURL = Get(type + ".AssetBundle");
	}

	/// <summary>Addresses of the chosen servers, where none is set yet.</summary>
	public void SetDefaultUrl()
	{
		if (string.IsNullOrEmpty(HttpURL))
		{
			SetServer(ServerType);
		}
		if (string.IsNullOrEmpty(AssetBundleURL))
		{
			SetAssetBundleServer(AssetBundleServerType);
		}
	}

	public void SetWebSocketUrl(string url)
	{
		WebSocketURL = url;
	}
}

public static class ConfigManager
{
	private static Config mInstance;

	public static Config Instance
	{
		get { return mInstance ?? (mInstance = new Config()); }
	}
}

public static class ServerTypeExtensions
{
	public static string GetHttpUrl(this SERVER_TYPE type)
	{
		return ConfigManager.Instance.Get(type + ".Http");
	}
}
