/*
 * Holds one sound master record (type, key, file name, volume, loop and on-memory flags, and a
 * comment) as read-only values set by the constructor or through Unity serialization of the
 * private fields. It builds one SoundData from itself the first time that property is read.
 */
using UnityEngine;
using System;

using Selsatia.Common;

namespace LordaNia
{
	[Serializable]
	public sealed class ClSoundMst
	{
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
        /// Leaves every field at its default: null strings, zero volume and flags, and _type at the
        /// enum's zero value.
        /// </summary>
        public ClSoundMst()
		{}
        
		public ClSoundMst( SOUND_TYPE type, string key, string filename, float volume, int loop, int on_memory, string comment )
		{
			_type = type;
			_key = key;
			_filename = filename;
			_volume = volume;
			_loop = loop;
			_onMemory = on_memory;
			_comment = comment;
		}
        
		// PROPERTY
		public SOUND_TYPE Type
		{
			get
			{
				return this._type;
			}
		}
		public string Key
		{
			get
			{
				return this._key;
			}
		}
		public string Filename
		{
			get
			{
				return this._filename;
			}
		}
		public float Volume
		{
			get
			{
				return this._volume;
			}
		}
		public int Loop
		{
			get
			{
				return this._loop;
			}
		}
		public int OnMemory
		{
			get
			{
				return this._onMemory;
			}
		}
		public string Comment
		{
			get
			{
				return this._comment;
			}
		}

        public override string ToString()
        {
            return this.ToLogString();
        }
		
		// IS
        public bool IsLoop
        {
            // Only exactly 1 counts as true; 0, 2 or -1 all give false.
            get { return this.Loop == 1 ? true : false; }
        }
        public bool IsOnMemory
        {
            get { return this.OnMemory == 1 ? true : false; }
        }
        
        private SoundData mSoundData;
        public SoundData SoundData
        {
            get
            {
                // The SoundData is built on the first read and reused afterwards, so reads on one
                // record share it, while another record with equal values gets its own.
                return mSoundData ?? (mSoundData = new SoundData(this));
            }
        }
	}
}
