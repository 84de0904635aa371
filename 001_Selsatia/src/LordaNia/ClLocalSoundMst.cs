/*
 * Holds one sound master entry: type, key, file name, volume, loop and on-memory flags, and a
 * comment. The values sit in Unity-serialized private fields behind read-only getters. The entry
 * also lazily builds a SoundData from itself.
 */
namespace LordaNia {
  using UnityEngine;
  using Selsatia.Common;

  [System.Serializable]
  public sealed class ClLocalSoundMst {

    [SerializeField]
    private SOUND_TYPE _type;

    [SerializeField]
    private string _key;

    [SerializeField]
    private string _filename;

    [SerializeField]
    private float _volume;

    [SerializeField]
    private int _loop;

    [SerializeField]
    private int _onMemory;

    [SerializeField]
    private string _comment;

    /// <summary>
    /// Private and without SerializeField, so Unity does not serialize it. It is rebuilt on first
    /// access.
    /// </summary>
    SoundData mSoundData;

    public ClLocalSoundMst() {
    }

    public ClLocalSoundMst(SOUND_TYPE type, string key, string filename, float volume, int loop, int on_memory, string comment
    ) {
      _type = type;
      _key = key;
      _filename = filename;
      _volume = volume;
      _loop = loop;
      _onMemory = on_memory;
      _comment = comment;
    }

    // Members ////////////////////////////////////////////////////////
    public SOUND_TYPE Type {
      get {
        return _type;
      }
    }

    public string Key {
      get {
        return _key;
      }
    }

    public string Filename {
      get {
        return _filename;
      }
    }

    public float Volume {
      get {
        return _volume;
      }
    }

    public int Loop {
      get {
        return _loop;
      }
    }

    public int OnMemory {
      get {
        return _onMemory;
      }
    }

    public string Comment {
      get {
        return _comment;
      }
    }

    public override string ToString() {
      return SelsatiaUtils.ToLogString( this );
    }

    // LoadHelper /////////////////////////////////////////////////////
    public bool IsLoop {
      get {
        // Only exactly 1 counts as true, so 0, 2 or -1 all give false. IsOnMemory uses the same
        // rule.
        return Loop == 1;
      }
    }

    public bool IsOnMemory {
      get {
        return OnMemory == 1;
      }
    }

    // SoundControllerHelper //////////////////////////////////////////
    public SoundData SoundData {
      get {
        // Built from this entry on first read and then cached, so every later read returns the
        // same instance.
        return mSoundData ?? ( mSoundData = new SoundData( this ) );
      }
    }
  }
}
