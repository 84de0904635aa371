/*
 * Gives names to Unity layer indices and their bit masks, so code can set a GameObject's layer or
 * build a culling or raycast mask without literal numbers. Each mask equals 1 shifted left by its
 * layer index. Table maps the layer names, written as strings, to the same indices.
 */
using System.Collections.Generic;
using UnityEngine;


public static class LayerName {
	/// <summary>
	/// Indices lie in Unity's 0–31 range; 3, 6, 7, 8 and 14 are not named here.
	/// </summary>
	public const int Default = 0;
	public const int TransparentFX = 1;
	public const int IgnoreRaycast = 2;
	public const int Water = 4;
	public const int UI = 5;
	public const int BG = 9;
	public const int Event = 10;
	public const int ImageFactory = 11;
	public const int Board = 12;
	public const int EventScript = 13;
	public const int DraftResult = 15;
	public const int CommonTapEffect = 16;
	public const int TutorialControll = 17;
	public const int LwfFront = 18;
	public const int FrontUI = 19;
	public const int FrontDialogUI = 20;
	public const int Accessory_3D = 21;
	public const int Character_3D = 22;
	public const int Other_3D = 23;
	public const int Effect_3D = 24;
	public const int TopUI = 25;
	public const int TopUIFront = 26;
	public const int Tutorial = 27;
	public const int DebugMenu = 28;
	public const int Loading = 29;
	public const int Dialog = 30;
	public const int NotifyDialog = 31;

	/// <summary>
	/// Each mask is 1 &lt;&lt; index. For example, BG is 9, so BGMask is 1 &lt;&lt; 9 = 512.
	/// Combine masks with | to cover several layers at once.
	/// </summary>
	public const int DefaultMask = 1;
	public const int TransparentFXMask = 2;
	public const int IgnoreRaycastMask = 4;
	public const int WaterMask = 16;
	public const int UIMask = 32;
	public const int BGMask = 512;
	public const int EventMask = 1024;
	public const int ImageFactoryMask = 2048;
	public const int BoardMask = 4096;
	public const int EventScriptMask = 8192;
	public const int DraftResultMask = 32768;
	public const int CommonTapEffectMask = 65536;
	public const int TutorialControllMask = 131072;
	public const int LwfFrontMask = 262144;
	public const int FrontUIMask = 524288;
	public const int FrontDialogUIMask = 1048576;
	public const int Accessory_3DMask = 2097152;
	public const int Character_3DMask = 4194304;
	public const int Other_3DMask = 8388608;
	public const int Effect_3DMask = 16777216;
	public const int TopUIMask = 33554432;
	public const int TopUIFrontMask = 67108864;
	public const int TutorialMask = 134217728;
	public const int DebugMenuMask = 268435456;
	public const int LoadingMask = 536870912;
	public const int DialogMask = 1073741824;
	/// <summary>
	/// Layer 31 is the sign bit of an int, so this constant is int.MinValue (-2147483648); it still
	/// sets only that one bit.
	/// </summary>
	public const int NotifyDialogMask = 1 << NotifyDialog;

	/// <summary>
	/// Keys are the layer names as strings. "Ignore Raycast" keeps its space, so it differs from
	/// the constant name IgnoreRaycast. Lookups use the default comparer and are case sensitive.
	/// </summary>
	private static readonly Dictionary<string, int> mTable = new Dictionary<string, int> {
		{"Default", Default},
		{"TransparentFX", TransparentFX},
		{"Ignore Raycast", IgnoreRaycast},
		{"Water", Water},
		{"UI", UI},
		{"BG", BG},
		{"Event", Event},
		{"ImageFactory", ImageFactory},
		{"Board", Board},
		{"EventScript", EventScript},
		{"DraftResult", DraftResult},
		{"CommonTapEffect", CommonTapEffect},
		{"TutorialControll", TutorialControll},
		{"LwfFront", LwfFront},
		{"FrontUI", FrontUI},
		{"FrontDialogUI", FrontDialogUI},
		{"Accessory_3D", Accessory_3D},
		{"Character_3D", Character_3D},
		{"Other_3D", Other_3D},
		{"Effect_3D", Effect_3D},
		{"TopUI", TopUI},
		{"TopUIFront", TopUIFront},
		{"Tutorial", Tutorial},
		{"DebugMenu", DebugMenu},
		{"Loading", Loading},
		{"Dialog", Dialog},
		{"NotifyDialog", NotifyDialog}
	};
	/// <summary>
	/// Returns the shared dictionary itself, so every caller sees the same instance.
	/// </summary>
	public static Dictionary<string, int> Table {
		get { return mTable; }
	}
}
