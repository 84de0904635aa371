/*
 * Builds a plain-text diagnostics report each time the panel is activated and shows it in a
 * scrolling label. It covers build metadata, server endpoints from ConfigManager, screen metrics,
 * time since the panel was initialised, playing sounds, scene history, a fixed symbol list, a JSON
 * dump of Screen, and Android package flags read through JNI. DoInit only records the start time;
 * all reading happens in DoActive, so the values are current at each opening.
 */
using Selsatia.Common;
using Network.FileAccess;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
  [Serializable]
  public sealed class BuildInfoUI : DebugMenuUIBase
  {
    [SerializeField]
    private UIScrollView mUIScrollView;
    [SerializeField]
    private LabelUI mLabelUI;
    private DateTime mStartedTime;

    protected override void DoInit()
    {
      // Taken at init, so the "play time" line later measures time since this panel was
      // initialised.
      this.mStartedTime = DateTime.Now;
    }

    protected override void DoActive()
    {
      Config instance = ConfigManager.Instance;
      StringBuilder stringBuilder = new StringBuilder();
      TimeSpan timeSpan = DateTime.Now - this.mStartedTime;
      stringBuilder.AppendLine("[アプリ情報]");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("ジョブ名：{0}", (object) BuildInfoUtils.JobName);
      stringBuilder.AppendLine("ビルド番号：{0}", (object) BuildInfoUtils.BuildNumber);
      stringBuilder.AppendLine("ビルド日時：{0}", (object) BuildInfoUtils.BuildDate);
      stringBuilder.AppendLine("リビジョン番号：{0}", (object) BuildInfoUtils.SvnRevision);
      stringBuilder.AppendLine("Bundle Identifier：{0}", (object) BuildInfoUtils.BuildIdentifier);
      stringBuilder.AppendLine("Unity バージョン：{0}", (object) BuildInfoUtils.UnityVersion);
      stringBuilder.AppendLine("Sakasho ゲームID：{0}", (object) "YOUR_SAKASHO_GAME_ID");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[ユーザー情報]");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("プラットフォームID: {0}", (object) instance.PlarformID);
      stringBuilder.AppendLine();
      // AbsoluteUri prints the asset bundle URL in its normalized form.
      Uri uri = new Uri(AssetBundleAccesor.AccessURL);
      stringBuilder.AppendLine("[接続先情報]");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("サーバタイプ：{0}", (object) instance.ServerType);
      stringBuilder.AppendLine("サーバ：{0}", (object) instance.HttpURL);
      stringBuilder.AppendLine("アセットバンドルサーバタイプ：{0}", (object) instance.AssetBundleServerType);
      stringBuilder.AppendLine("アセットバンドル URL：{0}", (object) uri.AbsoluteUri);
      stringBuilder.AppendLine("Web ソケット：{0}", (object) instance.WebSocketURL);
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[画面情報]");
      stringBuilder.AppendLine();
      // The doubled braces are escaped literals, so a 1080x1920 screen prints as "{ 1080, 1920 }".
      stringBuilder.AppendLine("画面サイズ：{{ {0}, {1} }}", (object) UnityEngine.Screen.width, (object) UnityEngine.Screen.height);
      stringBuilder.AppendLine("dpi：{0}", (object) UnityEngine.Screen.dpi);
      stringBuilder.AppendLine("スクリーンスケール：{0}", (object) ScreenSize.Scale);
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[その他の情報]");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("FPS：{0}", (object) Application.targetFrameRate);
      stringBuilder.AppendLine("現在のシーン名：{0}", (object) Application.loadedLevelName);
      stringBuilder.AppendLine("起動後のプレイ時間：{0}", (object) timeSpan.ToLongTimePattern());
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[サウンド情報]");
      IEnumerable<CSoundControl> source1 = ((IEnumerable<CSoundControl>) SoundManager.BgmList).NotNull<CSoundControl>();
      IEnumerable<CSoundControl> source2 = ((IEnumerable<CSoundControl>) SoundManager.SeList).NotNull<CSoundControl>();
      // Null entries are dropped first; the file names are joined with ", ", and an empty list
      // prints an empty value.
      string val1 = source1.IsNullOrEmpty<CSoundControl>() ? string.Empty : source1.Select<CSoundControl, string>((Func<CSoundControl, string>) (c => c.FileName)).ConcatWith<string>(", ");
      string val2 = source2.IsNullOrEmpty<CSoundControl>() ? string.Empty : source2.Select<CSoundControl, string>((Func<CSoundControl, string>) (c => c.FileName)).ConcatWith<string>(", ");
      stringBuilder.AppendLine("BGM：{0}", (object) val1);
      stringBuilder.AppendLine("SE：{0}", (object) val2);
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[シーン遷移の履歴]");
      stringBuilder.AppendLine();
      Stack<string> history = LoadSceneManager.History;
      // A Stack enumerates newest first, so numbering by Count minus index gives the newest scene
      // the highest number; with three entries the newest prints as 3 and the oldest as 1.
      foreach (var item in history.Select((val, index) => new
      {
        val = val,
        index = index
      }))
        stringBuilder.AppendLine("{0}: {1}", (object) (history.Count - item.index), (object) item.val);
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[シンボルの一覧]");
      stringBuilder.AppendLine();
      // The fixed symbol string is split onto separate lines by turning each ";" into a newline.
      stringBuilder.AppendLine("RELEASE_BUILD;UNITY_DEBUG;BRIDAFEN_SUBMIT;DISABLE_DEBUG_MENU".Replace(";", "\n"));
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[UnityEngine.Screen]");
      stringBuilder.AppendLine();
      stringBuilder.AppendLine(CJSONDataManager.ToJson<UnityEngine.Screen>(new UnityEngine.Screen(), 0));
      stringBuilder.AppendLine();
      stringBuilder.AppendLine("[AndroidManifest情報]");
      // Gets the current activity's application context through JNI, then its package manager and
      // package name, to read the ApplicationInfo flags.
      AndroidJavaObject context = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call<AndroidJavaObject>("getApplicationContext");
      AndroidJavaObject packageManager = context.Call<AndroidJavaObject>("getPackageManager");
      string packageName = context.Call<string>("getPackageName");
      int flags = packageManager.Call<AndroidJavaObject>("getApplicationInfo", (object) packageName, 0).Get<int>("flags");
      int debuggableFlag = 2;
      // Tests the bit with value 2 of the application flags, which is Android's debuggable flag.
      bool isDebuggable = (flags & debuggableFlag) == debuggableFlag;
      stringBuilder.AppendLine("bundleIdentifier\t= {0}", (object) packageName);
      stringBuilder.AppendLine("flags\t\t\t\t= {0}", (object) flags);
      stringBuilder.AppendLine("debuggrable\t\t= {0}", (object) isDebuggable);
      this.mLabelUI.SetText(stringBuilder);
      // Scrolls back to the top so each new report is shown from its first line.
      this.mUIScrollView.ResetPosition();
    }
  }
}
