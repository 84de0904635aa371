/*
 * Wraps the LWFObject component on the same GameObject. It loads an LWF movie from a plain path,
 * from "LocalData/" or from an asset bundle, then offers playback, event, color, layer, shader,
 * texture and render-queue controls. Each loader's completion callback sets the shared state:
 * mLwfName, mIsCreated, auto-update off and the additive shader for matching paths, then calls the
 * caller's action. ExecuteIfCreated silently drops most controls until that callback has run, so a
 * caller must wait for the load action before using them. The material-editing methods reach the
 * renderer factory's private bitmap-context array through reflection and change each context's
 * material.
 */
using SydeRel;
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Selsatia.Common;

[RequireComponent(typeof(LWFObject))]
[DisallowMultipleComponent]
public sealed class LwfUI : CachableMonoBehaviour, IDisposable
{
    /// <summary>
    /// Name of the movie instance that Play and Stop always address.
    /// </summary>
    const string INSTANCE_NAME = "_root";
    const string SHADER_NAME_ADDTIVE = "LWF/NormalAdditive";
    /// <summary>
    /// Path endings that switch the loaded movie to the additive shader. For example, "X_Add" and
    /// "X_add" match, but "X_ADD" does not.
    /// </summary>
    const string LWF_NAME_ADDTIVE = "_Add";
    const string LWF_NAME_ADDTIVE_LOWER = "_add";

    /// <summary>
    /// Filled lazily by the LWFObject property.
    /// </summary>
    LWFObject mLwfObject;  
    /// <summary>
    /// Set to true only inside a load completion callback. It opens ExecuteIfCreated, and it makes
    /// Load and ChangeTextureLoad return early on any later call.
    /// </summary>
    bool mIsCreated = false;
    /// <summary>
    /// Only LoadFromLocal and LoadFromAssetBundle check and set this flag, to refuse a second load
    /// while one is in flight. Their completion callbacks clear it.
    /// </summary>
    bool mIsLoading = false;
    /// <summary>
    /// Label queued by DelayPlay for Update to play.
    /// </summary>
    string mDelayPlayLabel = null;
    /// <summary>
    /// Path of the last completed load, exactly as passed to LWFObject.Load. For local loads it
    /// includes the "LocalData/" prefix.
    /// </summary>
    string mLwfName;
    /// <summary>
    /// Last color applied through ChangeColor. ChangeAlpha reuses its r, g and b.
    /// </summary>
    Color mColor = Color.white;

    public LWFObject LWFObject
    {
        get
        {
            // Looks the component up once and caches it. If none is found, the field stays null
            // and the lookup is repeated on the next access.
            return mLwfObject ?? (mLwfObject = gameObject.GetComponentWithLog<LWFObject>());
        }
    }
    public bool IsActive
    {
        get
        {
            // Uses activeSelf, so this reflects the object's own flag, not whether its parents are
            // active.
            return LWFObject != null && LWFObject.gameObject.activeSelf;
        }
    }
    void Awake()
    {

    }

    public void Load(Action act = null)
    {
        Load(mLwfName, act);
    }

    public void Load(string path, Action act = null)
    {
        // A completed load is final. Once mIsCreated is true, every later call returns here
        // without loading.
        if (mIsCreated || path.IsNullOrEmpty()) return;

        // Resource base directory: the directory part of the path plus a trailing "/".
        var basePath = string.Format("{0}/", Path.GetDirectoryName(path));

        // All state changes happen inside this completion callback, so until the LWF has finished
        // loading, calls routed through ExecuteIfCreated are dropped.
        LWFObject.Load(path, basePath, string.Empty, 0, 0.00001f, 0, null, null, true, false, null, lwfObject =>
        {
            mLwfName = path;
            mIsCreated = true;
            // Auto-update is turned off so the movie does not advance until Play turns it back on.
            LWFObject.SetAutoUpdate(false);
            if (mLwfName.EndsWith(LWF_NAME_ADDTIVE) || mLwfName.EndsWith(LWF_NAME_ADDTIVE_LOWER))
            {
                SetShader(SHADER_NAME_ADDTIVE);
            }
            act.Call();
        });
    }

    public void LoadFromLocal(string path, Action act = null)
    {
        // Unlike Load, this does not check mIsCreated, so calling it again after a finished load
        // loads again.
        if (mIsLoading) return;
        // Unity's overloaded equality makes this true once the component has been destroyed.
        if (this == null) return;
        if (gameObject == null) return;
        if (path.IsNullOrEmpty() || LWFObject == null) return;
        mIsLoading = true;
        if(this == null)return;
        if(gameObject == null)return;
        // The prefix is added before the load, so mLwfName stores the prefixed path. The additive
        // check still tests the caller's ending.
        path = string.Format("LocalData/{0}", path);

        var basePath = string.Format("{0}/", Path.GetDirectoryName(path));

        LWFObject.Load(path, basePath, string.Empty, 0, 0.00001f, 0, null, null, true, false, null, lwfObject =>
        {
            mLwfName = path;
            mIsCreated = true;
            mIsLoading = false;
            LWFObject.SetAutoUpdate(false);
            if (mLwfName.EndsWith(LWF_NAME_ADDTIVE) || mLwfName.EndsWith(LWF_NAME_ADDTIVE_LOWER))
            {
                SetShader(SHADER_NAME_ADDTIVE);
            }
            act.Call();
        });
    }

    public void LoadFromAssetBundle(string path, Action act = null)
    {
        if (mIsLoading) return;
        if (this == null) return;
        if (gameObject == null) return;
        if (path.IsNullOrEmpty() || LWFObject == null) return;

        mIsLoading = true;
        // The ".bytes" file is preloaded before the LWF is built. The callback repeats the
        // destroyed-object checks because the component can be destroyed while it waits.
        Selsatia.Manager.ResourcesManager.PreLoad(path.SafeAddExtension(".bytes"), () =>
        {
            if(this == null)return;
            if(gameObject == null)return;
            var basePath = string.Format("{0}/", Path.GetDirectoryName(path));
            TextAsset textAsset = null;
            Texture2D texture = null;
            // Besides the completion callback, this passes a data loader and a texture loader.
            // Each asks ResourcesManager.Load for the named ".bytes" or ".png" asset and returns
            // whatever the callback has stored in the captured local by the time that call
            // returns.
            LWFObject.Load(path, basePath, string.Empty, 0, 0.00001f, 0, null, null, true, false, null, lwfObject =>
            {
                mLwfName = path;
                mIsCreated = true;
                mIsLoading = false;
                LWFObject.SetAutoUpdate(false);
                if (mLwfName.EndsWith(LWF_NAME_ADDTIVE) || mLwfName.EndsWith(LWF_NAME_ADDTIVE_LOWER))
                {
                    SetShader(SHADER_NAME_ADDTIVE);
                }
                act.Call();
            }, null, name =>
            {
                Selsatia.Manager.ResourcesManager.Load(name.SafeAddExtension(".bytes"), (TextAsset text) => textAsset = text);
                return textAsset.bytes;
            }, name =>
            {
                Selsatia.Manager.ResourcesManager.Load(name.SafeAddExtension(".png"), (Texture2D tex) => texture = tex);
                return texture;
            }, null);
        });
    }

    /// <summary>
    /// Loads the movie with changeTexture answering every texture request, whatever name is asked
    /// for. Unlike the other loaders, its callback leaves auto-update and the shader unchanged.
    /// </summary>
    public void ChangeTextureLoad(string path, Texture2D changeTexture,bool isCacheUnLoad = false,Action act = null)
    {
        // Same once-only rule as Load, and it does nothing when no texture is supplied.
        if (mIsCreated || path.IsNullOrEmpty() || changeTexture == null) return;

        var basePath = string.Format("{0}/", Path.GetDirectoryName(path));

        LWFObject.Load(path, basePath, string.Empty, 0, 1, 0, null, null, true, false, null, lwfObject =>
        {
            mLwfName = path;
            mIsCreated = true;
            act.Call();
        }, null, null, name =>
        {
            Texture2D t = changeTexture;
            return t;
        }, tex =>
        {
            tex = null;
        });
    }

    public void SetEvent(string eventName, Action act)
    {
        // The caller's parameterless action is wrapped so it ignores the movie and button
        // arguments. The call is dropped before a load completes.
        ExecuteIfCreated(() => LWFObject.SetEventHandler(eventName, (movie, button) => act(), null));
    }

    public void Play(string label)
    {
        // Auto-update is switched on before the created check, so it turns on even when the jump
        // itself is skipped.
        LWFObject.SetAutoUpdate(true);
        ExecuteIfCreated(() => LWFObject.GotoAndPlayMovie(INSTANCE_NAME, label));
    }
   
    public void Play(int frameNo)
    {
        LWFObject.SetAutoUpdate(true);
        ExecuteIfCreated(() => LWFObject.GotoAndPlayMovie(INSTANCE_NAME, frameNo));
    }

    public void Pause()
    {
        ExecuteIfCreated(() => LWFObject.Pause());
    }

    public void Resume()
    {
        ExecuteIfCreated(() => LWFObject.Resume());
    }

    public void Stop()
    {
        ExecuteIfCreated(() => LWFObject.StopMovie(INSTANCE_NAME));
    }

    /// <summary>
    /// Only stores the label. The next Update calls Play with it and then clears it, so if no load
    /// has completed by then, the label is discarded.
    /// </summary>
    public void DelayPlay(string label)
    {
        mDelayPlayLabel = label;
    }

    public void ChangeColor(Color color)
    {
        ExecuteIfCreated(() =>
        {
            mColor = color;
            // Color components become multipliers with zero add terms. For example, alpha 0.5
            // halves the movie's alpha.
            LWFObject.SetColorTransform(new LWF.ColorTransform(mColor.r, mColor.g, mColor.b, mColor.a, 0, 0, 0, 0));
        });
    }

    public void ChangeLayer(int layer)
    {
        gameObject.layer = layer;
    }

    public void ChangeAlpha(float alpha)
    {
        // Keeps the last r, g and b. Like ChangeColor, it has no effect before a load completes.
        ChangeColor(new Color(mColor.r,mColor.g,mColor.b,alpha));
    }
    public void ChangeActive(bool isActive)
    {
        ExecuteIfCreated(() => LWFObject.gameObject.SetActive(isActive));
    }

    /// <summary>
    /// LWFObject is found on this component's own GameObject, so destroying that object also
    /// destroys this component.
    /// </summary>
    public void Destroy()
    {
        ExecuteIfCreated(() =>
        {
            if (LWFObject == null || LWFObject.gameObject == null) return;
            UnityEngine.Object.Destroy(LWFObject.gameObject);
        });
    }

    void ExecuteIfCreated(Action act)
    {
        if (!mIsCreated) return;
        act();
    }

    void Update()
    {
        // Runs every frame. An empty string marks that no label is queued.
        if (!mDelayPlayLabel.IsNullOrEmpty())
        {
            Play(mDelayPlayLabel);
            mDelayPlayLabel = string.Empty;
        }
    }

    public void Dispose()
    {
        // Removes only this component. The GameObject and its LWFObject remain.
        UnityEngine.Object.Destroy(this);
    }

    /// <summary>
    /// Registers a factory that builds T whenever the movie creates a program object named
    /// instanceName. GetConstructor only finds a public constructor taking (LWFObject, LWF.LWF,
    /// string); without one, nothing is registered.
    /// </summary>
    public void SetProgramObjectConstructor<T>(string instanceName, Action<T> onCreated) where T : ProgramObjectBase
    {
        var type = typeof(T);
        var ctor = type.GetConstructor(new Type[]
            {
                typeof(LWFObject),
                typeof(LWF.LWF),
                typeof(string),
            });

        if (ctor == null) return;

        // The id and size arguments are ignored. Each call creates a new T bound to the program
        // object's LWF and passes it to onCreated before returning it as the renderer.
        Func<LWF.ProgramObject, int, int, int, LWF.Renderer> programObjectConstructor = (programObject, objectId, width, height) =>
        {
            var result = (T)ctor.Invoke(new object[]
            {
                LWFObject,
                programObject.lwf,
                instanceName,
            });

            onCreated.Call(result);
            return result;
        };

        LWFObject.SetProgramObjectConstructor(instanceName, programObjectConstructor);
    }

    /// <summary>
    /// 描画順を変更する.
    /// </summary>
    public void SetRenderQueue(int renderQueue)
    {
        var type = LWFObject.combinedMeshRendererfactory.GetType();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;
        // Reads the factory's non-public m_bitmapContexts field through reflection. The "as" cast
        // yields null if the field holds some other type.
        var val = type.InvokeMember("m_bitmapContexts", flags, null, LWFObject.combinedMeshRendererfactory, null) as LWF.CombinedMeshRenderer.BitmapContext[];

        // Returns when there are no contexts. Otherwise the queue is written to each non-null
        // context's material.
        if(val.IsNullOrEmpty())return;

        val
            .NotNull()
            .ForEach(c => 
                {
                    if(c.material == null)return;
                    c.material.renderQueue = renderQueue;
                });
    }

    /// <summary>
    /// LWFの画像を差し替える
    /// </summary>
    /// <param name="texture">はめ込む画像</param>
    public void ChangeTexture(Texture2D texture)
    {
        var type = LWFObject.combinedMeshRendererfactory.GetType();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;
        // Same reflective lookup as SetRenderQueue. The given texture becomes the main texture of
        // every material found.
        var val = type.InvokeMember("m_bitmapContexts", flags, null, LWFObject.combinedMeshRendererfactory, null) as LWF.CombinedMeshRenderer.BitmapContext[];

        if (val.IsNullOrEmpty()) return;

        val
            .NotNull()
            .ForEach(c =>
            {
                if (c.material == null) return;
                c.material.mainTexture = texture;
            });
    }

  
    public void SortingOrderLayer(int layer)
    {
        // Despite the method name, this sets the LWFObject's sortingOrder and does not change the
        // GameObject's layer.
        LWFObject.sortingOrder = layer;
    }

    public void SetShader(string shaderName)
    {
        var type = LWFObject.combinedMeshRendererfactory.GetType();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;
        // Same reflective access. Shader.Find runs once per context, and each context's material
        // gets the result.
        var val = type.InvokeMember("m_bitmapContexts", flags, null, LWFObject.combinedMeshRendererfactory, null) as LWF.CombinedMeshRenderer.BitmapContext[];

        val.ForEach(c =>
            {
                c.material.shader = Shader.Find(shaderName);
            });
    }
}
