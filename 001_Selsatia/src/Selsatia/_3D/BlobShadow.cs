/*
 * A component that keeps a projector shadow a fixed height above a target every frame and aims it
 * straight down.
 */
using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  [DisallowMultipleComponent]
  public sealed class BlobShadow : CachableMonoBehaviour
  {
    private Projector mProjector;
    private GameObject mTarget;
    private float mHeight;

    public GameObject Target { set { mTarget = value; } }
    /// <summary>
    /// These setters need Awake to have found a Projector on the same object first.
    /// </summary>
    public float NearClip { set { mProjector.nearClipPlane = value; } }
    public float FarClip { set { mProjector.farClipPlane = value; } }
    public float Fov { set { mProjector.fieldOfView = value; } }
    public float Height { set { mHeight = value; } }

    void Awake ()
    {
      mProjector = gameObject.GetComponent<Projector>();
    }

    public void SetParent(GameObject parent)
    {
      if (parent == null) return;
      gameObject.SetParent(parent);
    }

    /// <summary>
    /// LateUpdate runs after Update, so the shadow follows the target's final position for the
    /// frame.
    /// </summary>
    void LateUpdate()
    {
      if (mTarget == null) return;

      var pos = new Vector3(mTarget.GetPositionX(), mTarget.GetPositionY() + mHeight, mTarget.GetPositionZ());
      gameObject.SetPosition(pos);

      var lookAt = pos;
      // Looking at a point just below its own position points the projector straight down.
      lookAt.y -= 0.01f;

      gameObject.LookAt(lookAt);
    }
  }
}
