/*
 * Debug viewer for LWF animations, drawn with IMGUI. Start initialises AssetBundleAccesor and
 * calls Load once it reports ready. Update pumps AssetBundleAccesor every frame, and OnGUI draws
 * nothing until IsCreated is true. Each LWFData entry owns a GameObject with an LwfUI and, once
 * loaded, the label names from the LWF data. OnGUI lets the user search entries by name, show or
 * hide each one and pick one label, and it replays the animation whenever visibility or the label
 * changes.
 */
using System;
using System.IO;
using SydeRel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Network.FileAccess;

[DisallowMultipleComponent]
public sealed class LWFTest : CachableMonoBehaviour
{
	private const string LOCAL_DIRECTORY_PATH = "Assets/Resources/LocalData/";
	private const string ASSETBUNDLE_DIRECTORY_PATH = "Assets/Downloads/Common/";

	//==================================================
	/*
	 * inner class
	 */
	//==================================================
	private class LWFData
	{
		private readonly List<string> mLabels = new List<string>();

		/// <summary>
		/// Creates a GameObject named after the file name without its extension and loads it
		/// locally or from an asset bundle. initialize runs as the load callback, so Labels stays
		/// empty until the load completes.
		/// </summary>
		public LWFData(string path, bool isLocal = false)
		{
			var name = Path.GetFileNameWithoutExtension(path);

			var obj = new GameObject(name);
			this.Name = name;
			this.LwfUI = obj.SafeGetComponent<LwfUI>();

			var lwfObject = LwfObject;
			Action initialize = () =>
			{
				var events = lwfObject.lwf.data.events;
				var labels = lwfObject.lwf.data.labels;
				var strings = lwfObject.lwf.data.strings;
				// Event and label records hold indices into the strings table. Each resolved event
				// name gets a handler, and each label name is kept in data order.
				foreach (var text in events.Select(c => strings[c.stringId]))
				{
					this.SetEvent(lwfObject, text);
				}
				foreach (var text in labels.Select(c => strings[c.stringId]))
				{
					this.mLabels.Add(text);
				}
			};

			if (isLocal)
			{
				this.LwfUI.LoadFromLocal(path, initialize);
			}
			else
			{
				this.LwfUI.LoadFromAssetBundle(path, initialize);
			}
		}

		//==================================================
		/*
		 * public property(accessor)
		 */
		//==================================================
		public LwfUI LwfUI { get; private set; }
		public string Name { get; private set; }
		public bool IsDisp { get; set; }
		/// <summary>
		/// 0 means no label is chosen and n means Labels[n - 1]. With labels ["in", "loop"], a
		/// value of 2 picks "loop".
		/// </summary>
		public int CurrentLabel { get; set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<string> Labels
		{
			get
			{
				return mLabels.AsReadOnly();
			}
		}
		public LWFObject LwfObject { get { return this.LwfUI.LWFObject; } }

		//==================================================
		/*
		 * private method
		 */
		//==================================================
		private void SetEvent(LWFObject lwfObject, string eventName)
		{
			lwfObject.SetEventHandler(
				eventName,
				(movie, btn) =>
				{
				},
				null
			);
		}

		//==================================================
		/*
		 * public method
		 */
		//==================================================
		public void Play(string label)
		{
			this.LwfUI.Play(label);
		}
	}

	private Vector2 scrollPosition;
	private readonly List<LWFData> mLwfDataList = new List<LWFData>();
	private bool listDisp = true;
	private string mSearchText = string.Empty;
	bool center = true;

	//==================================================
	/*
	 * unity event
	 */
	//==================================================
	void Start()
	{
		// Played from its own scene, nothing has chosen the servers yet: the setting's, as StartScene does.
		ConfigManager.Instance.SetDefaultUrl();
		AssetBundleAccesor.Init(() =>
		{
			Load();
		});
	}
	private void Load()
	{
	}

	private void Update()
	{
		AssetBundleAccesor.Update();
	}
	void OnGUI()
	{
		if (!AssetBundleAccesor.IsCreated)
			return;

		GUILayout.BeginHorizontal();
		mSearchText = GUILayout.TextField(mSearchText);
		if (GUILayout.Button("x", GUILayout.Width(24)))
		{
			mSearchText = string.Empty;
		}
		GUILayout.EndHorizontal();

		if (GUILayout.Button("List Disp"))
		{
			listDisp = !listDisp;
		}


		center = GUILayout.Toggle(center, "Disp Center Posision");

		if (GUILayout.Button("All Select Play"))
		{
			// Replays the current label, or the first one when none is chosen, for every shown
			// entry, including entries the search text currently hides.
			foreach (var obj in mLwfDataList)
			{
				if (obj.IsDisp && obj.Labels.Count > 0)
				{
					if (obj.CurrentLabel == 0)
					{
						obj.Play(obj.Labels[0]);
					}
					else
					{
						obj.Play(obj.Labels[obj.CurrentLabel - 1]);
					}
				}
			}
		}

		if (listDisp)
		{
			GUILayout.BeginVertical("Box");
			// The scroll area is 60 pixels shorter than the screen, e.g. 1020 on a screen 1080
			// pixels high.
			scrollPosition = GUILayout.BeginScrollView(scrollPosition,
				GUILayout.Height((float)(Screen.height - 60)));
			{
				//アセットバンドルで見つかったものを表示
				var list = mLwfDataList.Where(c => 
					mSearchText.IsNullOrWhiteSpace() ||
					c.Name.Contains(mSearchText)
				);
				foreach (var data in list)
				{
					var oldToggle = data.IsDisp;
					GUILayout.BeginVertical("Box");
					data.IsDisp = GUILayout.Toggle(data.IsDisp, data.Name);
					// Hiding an entry clears its label choice, so showing it again starts with the
					// first label.
					data.CurrentLabel = data.IsDisp ? data.CurrentLabel : 0;

					var oldLabel = data.CurrentLabel;
					if (data.IsDisp)
					{
						GUILayout.BeginVertical("Box");
						var label = data.CurrentLabel;
						for (var i = 0; i < data.Labels.Count; i++)
						{
							var isToggle = false;
							// The toggles act as a radio group: clicking the chosen label clears
							// it to 0, and clicking another label makes that one the choice.
							if (label == i + 1)
							{
								isToggle = true;
								isToggle = GUILayout.Toggle(isToggle, data.Labels[i]);
								if (isToggle)
								{
									label = i + 1;
								}
								else
								{
									label = 0;
								}
							}
							else
							{
								isToggle = GUILayout.Toggle(isToggle, data.Labels[i]);
								if (isToggle)
								{
									label = i + 1;
								}
							}
						}

						data.CurrentLabel = label;
						data.LwfUI.SetActive(data.IsDisp);
						GUILayout.EndVertical();
					}

					GUILayout.EndVertical();
					// Repositioning and replay happen only on a change, not every frame, so the
					// Disp Center toggle takes effect at the next change.
					if (oldToggle != data.IsDisp || oldLabel != data.CurrentLabel)
					{
						var lwfUI = data.LwfUI;
						lwfUI.SetActive(data.IsDisp);
						if (data.IsDisp)
						{
							if (center)
							{
								lwfUI.SetLocalPosition(Vector3.zero);
							}
							else
							{
								// Off-centre placement shifts by half the animation size, e.g.
								// width 640 and height 960 give (-320, 480, 0).
								lwfUI.SetLocalPosition(new Vector3(-data.LwfObject.lwf.width * 0.5f, data.LwfObject.lwf.height * 0.5f, 0f));
							}
							if (data.Labels.Count == 0)
							{
							}
							else if (data.CurrentLabel == 0)
							{
								lwfUI.Play(data.Labels[0]);
							}
							else
							{
								lwfUI.Play(data.Labels[data.CurrentLabel - 1]);
							}
						}
					}
				}
			}
			GUILayout.EndScrollView();
			GUILayout.EndVertical();
		}
	}
}
