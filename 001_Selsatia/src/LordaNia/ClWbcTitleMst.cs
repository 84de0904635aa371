/*
 * Immutable, Unity-serializable row pairing a WBC_BULLETINS_TYPE id with a title string;
 * ClWbcTitleTable.LoadFromCsv fills it through the two-argument constructor, and the parameterless
 * one leaves id zero and title null.
 */
#pragma warning disable 1591

using UnityEngine;

namespace LordaNia
{
	[System.Serializable]
	public sealed class ClWbcTitleMst
	{
		[SerializeField] private WBC_BULLETINS_TYPE _id;
		[SerializeField] private string _title;
	    public ClWbcTitleMst()
	    {
	    }	
		
		public ClWbcTitleMst(WBC_BULLETINS_TYPE id, string title)
		{
        	_id = id;
        	_title = title;
		}

		public WBC_BULLETINS_TYPE Id
		{
			get { return _id; }
		}
		public string Title
		{
			get { return _title; }
		}
		
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
