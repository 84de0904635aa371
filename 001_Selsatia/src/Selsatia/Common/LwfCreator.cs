/*
 * Builds the GameObject that hosts an LwfUI: it ensures LWFObject and LwfUI components, copies the
 * parent's layer to the object and its children, and parents it at unit scale. The object is
 * placed at (-512, 288), the same shift ProgramObjectBase.GetPosition applies.
 */
using SydeRel;

namespace Selsatia.Common
{
    public static class LwfCreator
    {
        const int DEFAULT_RENDERQUEUE = 3000;
        static readonly UnityEngine.Vector2 SCREEN_HALF_SIZE = new UnityEngine.Vector2(512, 288);

        public static UnityEngine.GameObject CreateGameObject(UnityEngine.GameObject parent, string name = null)
        {
            var gameObject = new UnityEngine.GameObject();
            gameObject.SafeGetComponent<LWFObject>();
            gameObject.SafeGetComponent<LwfUI>();
            gameObject.name = name ?? gameObject.name;
            gameObject.SetLayerRecursively(parent.layer);
            gameObject.SetParent(parent);
            gameObject.SetLocalScale(UnityEngine.Vector3.one);
            gameObject.SetLocalPosition(new UnityEngine.Vector3(-SCREEN_HALF_SIZE.x, SCREEN_HALF_SIZE.y));
            return gameObject;
        }
       
    }
}
