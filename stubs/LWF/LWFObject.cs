// Stand-in for LWF's Unity component (LWFObject): loads at once, plays the root movie for the data's
// frame count over frame time when auto update is on, then calls the handlers of the events that clip holds.
using System;
using System.Collections.Generic;
using LWF;
using UnityEngine;

public class LWFObject : MonoBehaviour
{
	public LWF.LWF lwf;
	public LWF.UnityRenderer.Factory factory = new LWF.UnityRenderer.Factory();
	public LWF.CombinedMeshRenderer.Factory combinedMeshRendererfactory;
	public int sortingOrder;

	private string mPath;
	private bool mAutoUpdate = true;
	private bool mPlaying;
	private bool mPaused;
	private float mFrame;
	private string mLabel;
	private ColorTransform mColorTransform = new ColorTransform();
	private readonly List<KeyValuePair<string, LWF.EventHandler>> mHandlers = new List<KeyValuePair<string, LWF.EventHandler>>();
	private readonly Dictionary<string, Func<ProgramObject, int, int, int, LWF.Renderer>> mProgramObjectConstructors = new Dictionary<string, Func<ProgramObject, int, int, int, LWF.Renderer>>();
	private readonly Dictionary<string, LWF.Renderer> mProgramObjects = new Dictionary<string, LWF.Renderer>();

	/// <summary>Takes the animation at the path from the shared cache and calls onLoad. The data, textures and fonts are not read.</summary>
	public bool Load(string path, string texturePrefix = "", string fontPrefix = "", float zOffset = 0, float zRate = 1, int renderQueueOffset = 0,
		Camera camera = null, string handlerPrefix = null, bool autoUpdate = true, bool useAdditionalColor = false, Action<LWFObject> onLoadFailed = null,
		Action<LWFObject> onLoad = null, Func<string, TextAsset> lwfAssetLoader = null, Func<string, byte[]> lwfDataLoader = null,
		Func<string, Texture2D> textureLoader = null, Action<Texture2D> textureUnloader = null)
	{
		Release();
		mPath = path;
		lwf = new LWF.LWF(LWF.UnityRenderer.ResourceCache.SharedInstance().LoadLWFData(path));
		combinedMeshRendererfactory = new LWF.CombinedMeshRenderer.Factory();
		mAutoUpdate = autoUpdate;
		mPlaying = true;
		mFrame = 0f;
		if (onLoad != null) onLoad(this);
		return true;
	}

	public void SetAutoUpdate(bool autoUpdate) { mAutoUpdate = autoUpdate; }

	public void SetColorTransform(ColorTransform c) { mColorTransform = c; }

	public void SetEventHandler(string eventName, LWF.EventHandler eventHandler, string instanceName = null)
	{
		mHandlers.Add(new KeyValuePair<string, LWF.EventHandler>(eventName, eventHandler));
	}

	public void SetProgramObjectConstructor(string instanceName, Func<ProgramObject, int, int, int, LWF.Renderer> programObjectConstructor)
	{
		mProgramObjectConstructors[instanceName] = programObjectConstructor;
	}

	public void GotoAndPlayMovie(string instanceName, string label) { Start(instanceName); mLabel = label; }

	public void GotoAndPlayMovie(string instanceName, int frameNo) { Start(instanceName, frameNo); mLabel = null; }

	public void StopMovie(string instanceName) { mPlaying = false; }

	public void Pause() { mPaused = true; }

	public void Resume() { mPaused = false; }

	/// <summary>Plays from the frame on; the program objects the wrappers set up come into being.</summary>
	private void Start(string instanceName, int frameNo = 0)
	{
		if (lwf == null) return;
		mFrame = Mathf.Clamp(frameNo, 0, lwf.data.frameCount);
		mPlaying = true;
		mPaused = false;
		foreach (var p in mProgramObjectConstructors)
			if (!mProgramObjects.ContainsKey(p.Key))
				mProgramObjects[p.Key] = p.Value(new ProgramObject(lwf, p.Key), mProgramObjects.Count, (int)lwf.width, (int)lwf.height);
	}

	void Update()
	{
		if (lwf == null || !mAutoUpdate || !mPlaying || mPaused) return;
		mFrame += Time.deltaTime * lwf.data.frameRate;
		if (mFrame < lwf.data.frameCount) return;
		mFrame = lwf.data.frameCount;
		mPlaying = false;
		var root = new Movie(lwf, "_root");
		bool ends = mHandlers.Exists(h => h.Key == "EndEvent");
		foreach (var h in mHandlers.ToArray())
			if (ends || NamesClip(h.Key)) h.Value(root, null);
	}

	/// <summary>
	/// The data is not read, so a clip's events are told by their names: where the file has an end event, every
	/// clip holds its events and ends with it; where it has none (a gauge, layers that play one of two clips), an
	/// event is the clip's only when it names a word of the clip's label (StopMonthlyEvent for Label_Monthly_Start).
	/// </summary>
	private bool NamesClip(string eventName)
	{
		if (mLabel == null) return false;
		foreach (string word in mLabel.Split('_'))
			if (word.Length > 0 && word != "Label" && !word.Equals("Start", StringComparison.OrdinalIgnoreCase) && !word.Equals("End", StringComparison.OrdinalIgnoreCase)
				&& eventName.Contains(word)) return true;
		return false;
	}

	private void Release()
	{
		foreach (LWF.Renderer r in mProgramObjects.Values) r.Destruct();
		mProgramObjects.Clear();
		if (mPath != null) LWF.UnityRenderer.ResourceCache.SharedInstance().UnloadLWFData(mPath);
		mPath = null;
		lwf = null;
	}

	void OnDestroy() { Release(); }
}
