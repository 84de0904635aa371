/*
 * Creates effect objects from two template GameObjects found under a "PrefabRoot" child of the
 * given root. The constructor deactivates that template root so the templates themselves are never
 * shown. CreateSpriteEffectUI clones the root template under a parent and wraps the clone in a
 * SpriteEffectUI. CreateSpriteUI clones the sprite template with no parent;
 * SpriteEffectUI.AddWidget, for example, does its own parenting.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using UnityEngine;



    public class SpriteFactory
    {
        private const string FIND_PATH_PREFAB_ROOT = "PrefabRoot";
        private const string FIND_PATH_PREFAB_SPRITE_EFFECT_UI = "Root";
        private const string FIND_PATH_PREFAB_SPRITE = "Sprite";

        private readonly GameObject mRootPrefab;
        private readonly GameObject mSpritePrefab;

        public SpriteFactory(GameObject root)
        {
            var prefabRoot = root.FindWithLog(FIND_PATH_PREFAB_ROOT).gameObject;
            this.mRootPrefab = prefabRoot.FindWithLog(FIND_PATH_PREFAB_SPRITE_EFFECT_UI).gameObject;
            this.mSpritePrefab = prefabRoot.FindWithLog(FIND_PATH_PREFAB_SPRITE).gameObject;
            prefabRoot.SetActive(false);
        }

        private GameObject Instantiate(GameObject original, GameObject parent = null)
        {
            var instance = GameObjectUtils.Instantiate(original);
            if (parent != null)
            {
                instance.SafeSetParent(parent);
            }
            return instance;
        }

        public SpriteEffectUI CreateSpriteEffectUI(GameObject parent)
        {
            var ins = this.Instantiate(this.mRootPrefab, parent);
            return new SpriteEffectUI(ins);
        }

        public SpriteUI CreateSpriteUI()
        {
            return new SpriteUI(this.Instantiate(this.mSpritePrefab));
        }
    }
}
