/*
 * An LWF renderer that draws nothing itself and instead drives a list of Unity GameObjects. Each
 * Update converts the LWF matrix into a Unity matrix, moves every registered object to its
 * translation, scales each object's remembered default scale and forwards the color-transform
 * alpha. Destruct puts every object back to the position and scale it had when added, then empties
 * the list. LwfUI.SetProgramObjectConstructor builds instances through the three-argument
 * constructor.
 */
using SydeRel;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    public class ProgramObjectBase : LWF.Renderer
    {
        /// <summary>
        /// Owner whose factory converts LWF matrices into Unity matrices.
        /// </summary>
        readonly LWFObject mLwfObject;
        readonly List<ProgramGameObject> mList = new List<ProgramGameObject>();

        /// <summary>
        /// Copied into each object when it is added. The setter also pushes a new value to all
        /// objects already in the list.
        /// </summary>
        bool mIsUpdateAlpha = true;

        /// <summary>
        /// Reused across Update calls. ConvertMatrix fills it by ref.
        /// </summary>
        Matrix4x4 mMatrix;
        Color mColor;

        public readonly string InstanceName;

        public ProgramObjectBase(LWFObject parent, LWF.LWF lwf, string instanceName) : base(lwf)
        {
            this.mLwfObject = parent;
            this.InstanceName = instanceName;
        }

        public bool IsUpdateAlpha
        {
            set
            {
                mIsUpdateAlpha = value;
                mList.ForEach(c => c.IsUpdateAlpha = mIsUpdateAlpha);
            }
        }

        public override void Destruct()
        {
            mList.ForEach(c => c.Reset());
            mList.Clear();
        }

        public void AddGameObject(string path)
        {
            AddGameObject(GameObjectUtils.FindWithLog(path));
        }

        public void AddGameObject(GameObject gameObject)
        {
            // The object's current local position and scale are captured here as its defaults,
            // which Scale and Reset depend on.
            var val = new ProgramGameObject(gameObject);
            val.IsUpdateAlpha = mIsUpdateAlpha;
            mList.Add(val);
        }

        public override void Update(LWF.Matrix matrix, LWF.ColorTransform colorTransform)
        {
            // The matrix is converted once per Update, so every registered object receives the
            // same position, scale and alpha.
            mLwfObject.factory.ConvertMatrix(ref mMatrix, matrix, 1, 0, 0);

            mList.ForEach(c =>
                {
                    c.Position = GetPosition(mMatrix);
                    c.Scale = GetScale(mMatrix);
                    // Only alpha reaches the objects; red, green and blue are not applied.
                    mColor = ConvertColorTransform(colorTransform);
                    c.ChangeAlpha(mColor.a);

                });
        }

        /// <summary>
        /// Only the multiply terms are used; add terms are dropped.
        /// </summary>
        public UnityEngine.Color ConvertColorTransform(LWF.ColorTransform c)
        {
            var a = c.multi;
            return new Color(a.red, a.green, a.blue, a.alpha);
        }

        Vector3 GetPosition(Matrix4x4 matrix)
        {
            // Takes the translation column and shifts it. For example, a translation of (600,
            // -100) gives (88, 188).
            var val = new Vector3(matrix[0, 3], matrix[1, 3], 0);
            val.x = val.x - 512;//center
            val.y = val.y + 288;//center
            return val;
        }

        Vector3 GetScale(Matrix4x4 matrix)
        {
            // Reads only the diagonal entries, so under rotation these are not pure scale factors.
            return new Vector3(matrix[0, 0], matrix[1, 1], 1);
        }

        public Quaternion GetQuaternion(Matrix4x4 matrix)
        {
            // Uses column 2 as the forward direction and column 1 as the up direction.
            return Quaternion.LookRotation(matrix.GetColumn(2), matrix.GetColumn(1));
        }

        /// <summary>
        /// Holds one driven GameObject together with its default transform and its alpha targets.
        /// </summary>
        class ProgramGameObject
        {
            LwfUI mLwfUI;
            UIBase mUIBase;

            public ProgramGameObject(GameObject gameObject)
            {
                this.GameObject = gameObject;
                DefaultPosition = GameObject.GetLocalPosition();
                DefaultScale = GameObject.GetLocalScale();
                IsUpdateAlpha = true;
                mLwfUI = GameObject.GetComponent<LwfUI>();
                // Alpha goes to an LwfUI, to a UIBase when a UIWidget is present, to both, or to
                // neither.
                if (GameObject.GetComponent<UIWidget>())
                {
                    mUIBase = new UIBase(gameObject);
                }
            }

            public GameObject GameObject { private set; get; }
            public Vector3 DefaultPosition { private set; get; }
            public Vector3 DefaultScale { private set; get; }

            public bool IsUpdateAlpha { private get; set; }

            public Vector3 Position
            {
                set
                {
                    // Keeps the object's own z.
                    GameObject.transform.localPosition = new Vector3(value.x, value.y, GameObject.transform.localPosition.z);
                }
            }

            public Quaternion Rotation
            {
                set
                {
                    GameObject.transform.localRotation = value;
                }
            }
            public Vector3 Scale
            {
                set
                {
                    // The LWF scale multiplies the default scale, and negative results clamp to 0.
                    // For example, an x scale of -1 with a default of 2 gives 0, so mirroring is
                    // not reproduced.
                    var x = Mathf.Max(0, value.x * DefaultScale.x);
                    var y = Mathf.Max(0, value.y * DefaultScale.y);
                    var z = Mathf.Max(0, value.z * DefaultScale.z);
                    GameObject.SetLocalScale(x, y, z);
                }
            }

            public void Reset()
            {
                GameObject.SetLocalPosition(DefaultPosition);
                GameObject.SetLocalScale(DefaultScale);
            }

            public void ChangeAlpha(float alpha)
            {
                // Skipped when IsUpdateAlpha has been turned off for this object.
                if (!IsUpdateAlpha) return;

                if (mLwfUI != null)
                {
                    mLwfUI.ChangeAlpha(alpha);
                }
                if (mUIBase != null)
                {
                    mUIBase.Alpha = alpha;
                }
            }
        }
    }
}
