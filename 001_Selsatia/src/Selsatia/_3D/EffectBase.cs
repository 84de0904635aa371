/*
 * Wraps a loaded effect model: Create sets up its GameObject, records its clip and attaches
 * AlphaAnimation, and PlayQueued then plays that clip. BillboardComponent turns its object toward
 * a camera on every LateUpdate. AlphaAnimation reads the local x scale of the fbx_output_null
 * child as an alpha value and writes it to the _Alpha property of every child MeshRenderer's
 * material.
 */
namespace Selsatia._3D
{
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>エフェクトクラス</summary>
    public class EffectBase : FbxGameObject
    {
        #region mParam

        /// <summary>モーションの名前</summary>
        private string mMotionName;

        #endregion

        #region constructor

        /// <summary>コンストラクタ</summary>
        public EffectBase() { }

        #endregion

        #region public method

        /// <summary>エフェクトを生成する</summary>
        /// <param name="fileName">エフェクトのファイル名</param>
        /// <param name="parent">親オブジェクト</param>
        /// <param name="onEnded">生成後に呼び出すコールバック</param>
        public void Create(string fileName, GameObject parent = null, Action onEnded = null)
        {
            // A second call returns without creating anything and without calling onEnded.
            if (this.mGameObject != null) { return; }

            EffectModelUtility.CreateGameObject(fileName, gameObject =>
            {
                this.SetGameObject(gameObject, parent);

                // ビューポートチェックは行わせない
                this.mMotionController.SetCullingType(AnimationCullingType.AlwaysAnimate);

                // モーションを保存
                this.mMotionName = this.mMotionController.GetAnimationClip(null).name;

                // アルファ値をアニメーションにあわせて変更するコンポーネントを付与する
                this.mGameObject.SafeGetComponent<AlphaAnimation>();

                var clip = this.mMotionController.GetAnimationClip(this.mMotionName);
                // Animation and sound events are added only when a clip with the stored name
                // exists; onEnded fires either way.
                if (clip != null)
                {
                    FbxUtility.AddAnimationEvent(clip, this.mMotionName);
                    FbxUtility.AddSoundAnimationEvent(clip, fileName);
                }
                
                onEnded.Call();
            });
        }

        /// <summary>アニメーションを再生する</summary>
        public void PlayQueued(Action onStart = null, Action onEnded = null)
        {
            this.mMotionController.PlayQueued(this.mMotionName, onStart, onEnded);
        }

        /// <summary>ビルボードを制御するコンポーネントを追加する</summary>
        /// <param name="targetCamera">追従するカメラ</param>
        public void AddBillboardComponent(Camera targetCamera)
        {
            var billboardComponent = this.mGameObject.SafeGetComponent<BillboardComponent>();
            billboardComponent.TargetCamera = targetCamera;
        }

        #endregion
    }

    /// <summary>カメラを向くようにするビルボードを制御するクラス</summary>
    public sealed class BillboardComponent : CachableMonoBehaviour
    {
        /// <summary>ターゲットとなるカメラ</summary>
        public Camera TargetCamera { private get; set; }

        private void LateUpdate()
        {
            if (this.TargetCamera != null)
            {
                // LateUpdate faces the camera after the frame's other Update moves, and does
                // nothing until TargetCamera is set.
                this.gameObject.LookAt(this.TargetCamera.transform.position);
            }
        }
    }

    /// <summary>アニメーションイベントに合わせてアルファ値をアニメーションするコンポーネント</summary>
    public sealed class AlphaAnimation : CachableMonoBehaviour
    {
        /// <summary>レンダーキューに加算する値</summary>
        private const int ADD_RENDERQUEUE = 100;

        /// <summary>シェーダに定義されているアルファ値の変数名</summary>
        private const string VALUE_NAME_ALPHA = "_Alpha";

        /// <summary>アルファ値を保持するオブジェクトの名前</summary>
        private const string GAMEOBJECT_NAME_FBX_OUTPUT_NULL = "fbx_output_null";
        
        /// <summary>アルファ値を取得するオブジェクト</summary>
        private GameObject mFbxOutputNull;

        /// <summary>エフェクトに使用されているメッシュ情報</summary>
        private System.Collections.Generic.IEnumerable<MeshRenderer> mMeshRenderers;

        /// <summary>コンストラクタ</summary>
        public AlphaAnimation() { }

        private void Awake()
        {
            this.mFbxOutputNull = this.gameObject.FindDeepWithLog(GAMEOBJECT_NAME_FBX_OUTPUT_NULL);
            this.mMeshRenderers = this.gameObject.GetComponentsInChildrenWithLog<MeshRenderer>();

            // Renderer.material gives each renderer its own material instance, so adding 100 to
            // renderQueue changes only this effect's draw order.
            this.mMeshRenderers.ForEach(c => { c.material.renderQueue += ADD_RENDERQUEUE; });
        }

        private void LateUpdate()
        {
            // The animated x scale of the helper object carries the alpha value.
            var alpha = this.mFbxOutputNull.GetLocalScaleX();

            // アニメーションが変化しない時に透明度が少し残ることがあったので0の時は強制的に透明にする
            if (alpha < 0.1f) { alpha = 0f; }

            // For example, a scale of 0.09 writes 0, while 0.1 is written unchanged.
            this.mMeshRenderers.ForEach(c => { c.material.SetFloat(VALUE_NAME_ALPHA, alpha); });
        }
    }
}
