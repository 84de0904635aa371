/*
 * A first-in-first-out queue over a public List, whose buffer other code indexes and edits in
 * place; null checks turn most members into no-ops if buffer is null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Network
{
	public class CQueue<T>
	{
		public List<T> buffer;

		public CQueue ()
		{
			buffer = new List<T>();
		}

		public int Count {
			get {
				if( buffer == null ){
					return 0;
				}
				return buffer.Count;
			}
		}

		public void Clear()
		{
			if( buffer == null )
			{
				return;
			}
			buffer.Clear();	
		}

		public void Enqueue(T obj)
		{
			if( buffer == null )
			{
				return;
			}
			buffer.Add( obj );
		}

		/// <summary>
		/// Takes the oldest item by removing index 0, which shifts every other item; callers must
		/// check Count first, as an empty buffer throws.
		/// </summary>
		public T Dequeue()
		{
			T ret = buffer[0];
			buffer.RemoveAt(0);
			return ret;
		}

		public T Peek()
		{
			T ret = buffer[0];
			return ret;
		}

		public bool Contains(T obj)
		{
			if( buffer == null )
			{
				return false;
			}
			if(buffer.Contains(obj)){
				return true;
			}
			return false;
		}

		public void Delete(int index)
		{
			if( buffer == null )
			{
				return;
			}
			buffer.RemoveAt( index );
		}
		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; ++i) {
				yield return buffer [i];
			}
		}

	}
}
