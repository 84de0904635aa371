/*
 * Keeps one static material cache per MaterialType, keyed by a uint id, plus a cache of loaded
 * textures and a table of team-logo UV rects, and applies these materials to a character's cap,
 * cap logo, helmet and shirt parts. Create builds a material from its type's base path, and
 * SetTexture then puts a cached or freshly loaded texture on it. The uniform flow first fills the
 * logo UV table from the atlas, then builds all uniform materials in parallel through MultiTask,
 * and finally swaps them onto the parts returned by FindPartGameObject before calling the
 * completion callback. All state is static and shared by every caller until RemoveAll clears it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Manager;

namespace Selsatia._3D
{
	public static class MaterialManager
	{
		#region MaterialTexture

		/// <summary>
		/// A cached texture entry, identified by the combination of material type, key and texture
		/// path.
		/// </summary>
		private class MaterialTexture
		{
			public MaterialTexture(MaterialType matType , uint key , string texturePath , Texture texture)
			{
				this.MaterialType = matType;
				this.Key = key;
				this.TexturePath = texturePath;
				this.Texture = texture;
			}

			public MaterialType MaterialType { get; private set; }
			public uint Key { get; private set; }

			public string TexturePath { get; private set; }

			public Texture Texture { get; private set; }

			public bool IsMatch(MaterialType matType , uint key , string texturePath)
			{
				return this.MaterialType == matType
					&& this.Key == key
					&& this.TexturePath == texturePath;
			}
		}

		#endregion MaterialTexture

		/// <summary>
		/// The static constructor fills this with one container for every MaterialType enum value,
		/// so the indexer never misses for a defined type.
		/// </summary>
		private static readonly Dictionary<MaterialType , MaterialContainer<uint>> mMaterialTable = new Dictionary<MaterialType , MaterialContainer<uint>>();
		/// <summary>
		/// Searched linearly by IsMatch; entries are removed only by RemoveAll.
		/// </summary>
		private static readonly List<MaterialTexture> mMaterialTextureList = new List<MaterialTexture>();
		/// <summary>
		/// Base material asset path for each type. Create indexes this dictionary, so a type
		/// without an entry makes it throw KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<MaterialType , string> mMaterialPathTable = new Dictionary<MaterialType , string>();
		/// <summary>
		/// Maps atlas sprite name to a normalized (left, bottom, right, top) rect; a non-empty
		/// table means it has already been built.
		/// </summary>
		private static readonly Dictionary<string , Vector4> mLogoUVRectTable = new Dictionary<string , Vector4>();

		private const string MAIN_TEX = "_MainTex";

		static MaterialManager()
		{
			foreach (MaterialType item in System.Enum.GetValues (typeof(MaterialType))) { 
				mMaterialTable.SafeAdd (item , new MaterialContainer<uint> ());
			}

			mMaterialPathTable.Clear ();
			// The three shirt types share one base material path and differ only in the texture
			// set on them later.
			mMaterialPathTable.SafeAdd (MaterialType.CHARA_UNIFORM , ModelSettings.ShirtMaterialPath);
			mMaterialPathTable.SafeAdd (MaterialType.CHARA_HOME_SHIRT , ModelSettings.ShirtMaterialPath);
			mMaterialPathTable.SafeAdd (MaterialType.CHARA_VISITOR_SHIRT , ModelSettings.ShirtMaterialPath);
			mMaterialPathTable.SafeAdd (MaterialType.ACC_CAP , ModelSettings.CapMaterialPath);
			mMaterialPathTable.SafeAdd (MaterialType.ACC_CAP_LOGO , ModelSettings.CapLogoMaterialPath);
			mMaterialPathTable.SafeAdd (MaterialType.ACC_HELMET , ModelSettings.HelmetMaterialPath);
		}

		public static void Create(MaterialType matType , uint key , System.Action onEnded = null)
		{
			mMaterialTable[matType].Create (key , mMaterialPathTable [matType] , onEnded);
		}

		public static void Create(MaterialType matType , uint key , string texturePath , System.Action onEnded = null)
		{
			// The texture is applied only after the material exists, because SetTexture returns
			// early when the container has no material for the key.
			Create (matType , key , () => {
				SetTexture (matType , key , texturePath);
				onEnded.Call ();
			});
		}

		private static void CreateMaterialTexture(MaterialType matType , uint key , string texturePath , System.Action<MaterialTexture> onCreated)
		{
			// On a cache hit the callback runs at once, without loading.
			var materialTexture = mMaterialTextureList.Find (c => c.IsMatch (matType , key , texturePath));
			if (materialTexture != null) {
				onCreated.Call (materialTexture);
				return;
			}

			TextureManager.Load (texturePath , (Texture texture) => {
				MaterialTexture newMaterialTexture = new MaterialTexture (matType , key , texturePath , texture);
				mMaterialTextureList.Add (newMaterialTexture);
				onCreated.Call (newMaterialTexture);
			});
		}

		public static void ChangeMaterial(MaterialType matType , uint key , GameObject gameObject)
		{
			if (gameObject.GetComponent <Renderer>() == null) {
				return;
			}

			Material material = mMaterialTable [matType].Find (key);
			if (material == null) {
				return;
			}

			Renderer renderer = gameObject.GetComponent <Renderer> ();
			// Unity's sharedMaterials getter returns a copy, so the edited array must be assigned
			// back; every slot gets the same material.
			var materials = renderer.sharedMaterials.ToArray ();
			for (int i = 0; i < materials.Length; ++i) {
				materials [i] = material;
			}
			renderer.sharedMaterials = materials;
		}

		public static void ChangeSharedMaterial(MaterialType matType , uint key , GameObject gameObject , int index = 0)
		{
			Renderer renderer = gameObject.GetComponent <Renderer>();
			if (renderer == null) {
				return;
			}

			Material material = mMaterialTable [matType].Find (key);
			if (material == null) {
				return;
			}

			MeshRenderer meshRenderer = gameObject.GetComponent <MeshRenderer> ();
			Material[] materials = renderer.sharedMaterials.ToArray ();
			// Only the slot at index is replaced; an index outside the array throws
			// IndexOutOfRangeException.
			materials[index] = material;
			renderer.sharedMaterials = materials;
		}

		public static void SetTexture(MaterialType matType , uint key , string texturePath , System.Action onEnded = null)
		{
			Material material = mMaterialTable [matType].Find (key);
			// When no material exists for the key, onEnded is never invoked.
			if (material == null) {
				return;
			}

			CreateMaterialTexture (matType , key , texturePath , (MaterialTexture materialTexture) =>{
				material.SetTexture (MAIN_TEX , materialTexture.Texture);
				onEnded.Call ();
			});
		}

		public static void RemoveAll()
		{
			// Clears each type's materials and its cached textures, and clears the logo table so
			// that the next uniform change rebuilds it from the atlas.
			foreach(MaterialType matType in System.Enum.GetValues(typeof(MaterialType))) {
				mMaterialTable [matType].RemoveAll ();
				var materialTextureList = mMaterialTextureList.Where (c => c.MaterialType == matType).ToList ();
				for (int i = 0; i < materialTextureList.Count; ++i) {
					mMaterialTextureList.Remove (materialTextureList [i]);
				}
			}
			mLogoUVRectTable.Clear ();
		}

		public static void ChangeUniformMaterials(MODEL_UNIFORM_TYPE type , uint logoId , uint colorId , CharacterBase chara , System.Action onCompleted = null)
		{
			var logoMst = LordaNia.ClTeamLogoTable.FindAtId (LordaNia.ClTeamLogoTable.Items , logoId);
			var colorMst = LordaNia.ClTeamColorTable.FindAtId (LordaNia.ClTeamColorTable.Items , colorId);
			ChangeUniformMaterials (type , logoMst , colorMst , chara , onCompleted);
		}

		public static void ChangeUniformMaterials(MODEL_UNIFORM_TYPE type , LordaNia.ClTeamLogoMst logoMst , LordaNia.ClTeamColorMst colorMst , CharacterBase chara , System.Action onCompleted = null)
		{
			// Missing master data is logged, and onCompleted is still called so that callers
			// waiting on it continue.
			if (logoMst == null || colorMst == null) {
				var logo = logoMst == null ? "null" : "not null";
				var color = colorMst == null ? "null" : "not null";
				SydeRel.Log.E ("Can't create uniform materials. logo:" + logo + " , color:" + color);
				onCompleted.Call ();
				return;
			}

			// The UV table must exist before the materials are built, because the cap logo
			// material reads its rect from it.
			CreateUISpriteTable (() => {
				CreateUniformMaterials (logoMst , colorMst , () => {

					var capGameObjectList = chara.FindPartGameObject (CharacterPartType.ACC_CAP);
					var capLogoGameObjectList = chara.FindPartGameObject (CharacterPartType.ACC_CAP_LOGO);
					var helmetGameObjectList = chara.FindPartGameObject (CharacterPartType.ACC_HELMET);
					var uniformGameObjectList = chara.FindPartGameObject (CharacterPartType.UNIFORM);

					capGameObjectList.ForEach (c => {
						// Caps and helmets are keyed by the color id, and the cap logo by the logo
						// id, matching the keys used when the materials were created.
						ChangeMaterial (MaterialType.ACC_CAP , colorMst.Id , c);
					});

					capLogoGameObjectList.ForEach (c => {
						ChangeMaterial (MaterialType.ACC_CAP_LOGO , logoMst.Id , c);
					});

					helmetGameObjectList.ForEach (c => {
						ChangeMaterial (MaterialType.ACC_HELMET , colorMst.Id , c);
					});

					bool isHome = type == MODEL_UNIFORM_TYPE.HOME;
					// Any type other than HOME gets the visitor shirt.
					MaterialType matType = isHome ? MaterialType.CHARA_HOME_SHIRT : MaterialType.CHARA_VISITOR_SHIRT;
					uniformGameObjectList.ForEach (c => {
						ChangeMaterial (matType , colorMst.Id , c);
					});

					onCompleted.Call ();
				});
			});
		}

		private static void CreateUISpriteTable(System.Action onCompleted = null)
		{
			if (mLogoUVRectTable.IsNotNullOrEmpty ()) {
				onCompleted.Call ();
				return;
			}

			AtlasManager.LoadToAtlasName(AtlasConst.TeamLogo.ATLAS_NAME , (UIAtlas uiAtlas) => {
				// Checked again after the asynchronous load, because an earlier load may already
				// have filled the table, and Dictionary.Add throws ArgumentException on a
				// duplicate sprite name.
				if (mLogoUVRectTable.IsNotNullOrEmpty ()) {
					onCompleted.Call ();
					return;
				}
				var mainTexture = uiAtlas.texture;
				uiAtlas.spriteList.ForEach(spriteData => {
					// Pixel coordinates are divided by the texture size; a sprite at x=64 with
					// width 64 on a 256-wide texture gives left 0.25 and right 0.5.
					var left   = (float)spriteData.x / (float)mainTexture.width;
					var bottom = (float)spriteData.y / (float)mainTexture.height;
					var right  = (float)(spriteData.x + spriteData.width) / (float)mainTexture.width;
					var top    = (float)(spriteData.y + spriteData.height) / (float)mainTexture.height;

					mLogoUVRectTable.Add(spriteData.name , new Vector4(left , bottom , right , top));
				});
				onCompleted.Call();
			});
		}

		private static void CreateUniformMaterials(LordaNia.ClTeamLogoMst logoMst , LordaNia.ClTeamColorMst colorMst , System.Action onCompleted = null)
		{
			var capTexturePath        = ModelSettings.CapTexturePathFormat.FormatWith (colorMst.CapTextureName);
			// The logo texture path is the atlas prefab path with .prefab replaced by .png, so all
			// logos share one atlas texture.
			var capLogoTexturePath    = AtlasPathTable.Find (AtlasConst.TeamLogo.ATLAS_NAME).Replace (".prefab" , ".png");
			var helmetTexturePath     = ModelSettings.HelmetTexturePathFormat.FormatWith (colorMst.HelmetTextureName);
			var homeShirtTexturePath  = ModelSettings.ShirtTexturePathFormat.FormatWith (colorMst.HomeShirtTextureName);
			var visitorShirtTexturePath  = ModelSettings.ShirtTexturePathFormat.FormatWith (colorMst.VisitorShirtTextureName);


			// Each added task receives an OnEnded callback that it invokes once its material and
			// texture are ready; Play is given onCompleted.
			var multiTask = new Selsatia.Common.MultiTask ();

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.ACC_CAP , colorMst.Id , capTexturePath , OnEnded);
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.ACC_CAP_LOGO , logoMst.Id , capLogoTexturePath , () => {
					var material = mMaterialTable[MaterialType.ACC_CAP_LOGO].Find(logoMst.Id);
					// The rect is looked up under the sprite name that logoMst builds from
					// colorMst, and it is passed to the material's _UVRect property.
					var uvRect = mLogoUVRectTable.GetOrDefault(logoMst.ToSpriteName(colorMst));
					material.SetVector("_UVRect" , uvRect);
					material.SetEnableReverseKeyword(true);
					OnEnded.Call();
				});
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.ACC_HELMET , colorMst.Id , helmetTexturePath , OnEnded);
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.CHARA_HOME_SHIRT , colorMst.Id , homeShirtTexturePath , OnEnded);
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.CHARA_VISITOR_SHIRT , colorMst.Id , visitorShirtTexturePath , OnEnded);
			});

			multiTask.Play (onCompleted);
		}

		/// <summary>
		/// Real-team variant: every key is the team id cast to uint, there is no cap logo, and the
		/// shirt uses the single CHARA_UNIFORM type.
		/// </summary>
		public static void ChangeUniformMaterials(int teamId , CharacterBase characterBase , System.Action onConpleted = null)
		{
			CreateUniformMaterials (teamId , () => {

				var capGameObjectList = characterBase.FindPartGameObject (CharacterPartType.ACC_CAP);
				var helmetGameObjectList = characterBase.FindPartGameObject (CharacterPartType.ACC_HELMET);
				var uniformGameObjectList = characterBase.FindPartGameObject (CharacterPartType.UNIFORM);

				capGameObjectList.ForEach (c => {
					ChangeMaterial (MaterialType.ACC_CAP , (uint)teamId , c);
				});

				helmetGameObjectList.ForEach (c => {
					ChangeMaterial (MaterialType.ACC_HELMET , (uint)teamId , c);
				});

				uniformGameObjectList.ForEach (c => {
					ChangeMaterial (MaterialType.CHARA_UNIFORM , (uint)teamId , c);
				});

				onConpleted.Call ();
			});
		}

		private static void CreateUniformMaterials(int realTeamId, System.Action onCompleted = null)
		{
			var realTeamMst = LordaNia.ClRealTeamTable.FindAtTeamId (LordaNia.ClRealTeamTable.Items , realTeamId);

			string capTexturePath    = ModelSettings.CapTexturePathFormat.FormatWith (realTeamMst.ToCapTextureName()); 
			string helmetTexturePath = ModelSettings.HelmetTexturePathFormat.FormatWith (realTeamMst.ToHelmetTextureName()); 
			// The home shirt texture is used for CHARA_UNIFORM.
			string shirtTexturePath  = ModelSettings.ShirtTexturePathFormat.FormatWith (realTeamMst.ToHomeShirtTextureName());

			var multiTask = new Selsatia.Common.MultiTask ();
			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.ACC_CAP , (uint)realTeamMst.TeamId , capTexturePath , OnEnded);
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.ACC_HELMET , (uint)realTeamMst.TeamId , helmetTexturePath , OnEnded);
			});

			multiTask.Add ((System.Action OnEnded) => {
				Create (MaterialType.CHARA_UNIFORM , (uint)realTeamMst.TeamId , shirtTexturePath , OnEnded);
			});

			multiTask.Play (onCompleted);
		}
	}
}
