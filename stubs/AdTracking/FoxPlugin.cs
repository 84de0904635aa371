// Stand-in for the F.O.X conversion-tracking plugin: conversions are recorded and printed, no URL is called.
using System;
using System.Collections.Generic;
using UnityEngine;

public class FoxPlugin : MonoBehaviour
{
	/// <summary>The conversion URLs reported in this start, in order.</summary>
	private static readonly List<string> mConversions = new List<string>();

	public void sendConversion(string url)
	{
		mConversions.Add(url);
		Console.WriteLine("fox-conversion: " + url);
	}
}
