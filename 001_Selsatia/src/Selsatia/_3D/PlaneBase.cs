/*
 * Wraps a plane model that shows a sprite or texture, and keeps its scale, color and draw order.
 * Create builds the model once through TownModelUtility and calls back once it is attached; every
 * material setter walks all renderers' materials, so none has an effect before that. A sprite is
 * mapped by writing its UV rectangle to the shader's _UVRect. An unsplit plane takes the render
 * queue for its position on every SetWorldPosition, while after Split it uses the largest of the
 * queues set through SetSplitRenderQueue.
 */
namespace Selsatia._3D
{
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>町に置く板ポリ (建物・障害物・アイテムのスプライトを貼る)</summary>
    public class PlaneBase : FbxGameObject
    {
        /// <summary>シェーダに定義されているUV範囲の変数名</summary>
        private const string VALUE_NAME_UV_RECT = "_UVRect";

        /// <summary>板の色</summary>
        private Color mColor = Color.white;

        /// <summary>スケール</summary>
        public float Scale { get; private set; }

        /// <summary>アルファ値</summary>
        public float Alpha { get { return this.mColor.a; } }

        /// <summary>分割した板のレンダーキュー</summary>
        private readonly List<int> mSplitRenderQueue = new List<int>();

        public PlaneBase()
        {
            // Scale starts at 1, so SetPlaneScale works before any SetScale.
            this.Scale = 1f;
        }

        /// <summary>板のモデルを生成する</summary>
        public void Create(GameObject parent, Action onCreated = null)
        {
            // A second call while the model exists does nothing and does not call onCreated.
            if (this.mGameObject != null) { return; }

            TownModelUtility.CreatePlane(gameObject =>
            {
                this.SetGameObject(gameObject, parent);
                onCreated.Call();
            });
        }

        /// <summary>板を描くマテリアル</summary>
        private IEnumerable<Material> Materials
        {
            get
            {
                // Includes inactive children. Unity's renderer.materials hands out instances for
                // that renderer, so changes stay on this plane.
                foreach (var renderer in this.mGameObject.GetComponentsInChildren<Renderer>(true))
                {
                    foreach (var material in renderer.materials)
                    {
                        yield return material;
                    }
                }
            }
        }

        public void SetScale(float scale)
        {
            this.Scale = scale;
            this.mTownObject.SetScale(scale);
        }

        public void SetPlaneScale(float x, float y)
        {
            // x and y stretch the plane relative to Scale, and z stays at Scale: Scale 2, x 1.5
            // and y 1 give (3, 2, 2).
            this.mTownObject.SetScale(this.Scale * x, this.Scale * y, this.Scale);
        }

        /// <summary>アトラスのスプライトを貼る</summary>
        public void SetSprite(UIAtlas uiAtlas, string spriteName)
        {
            var spriteData = uiAtlas.GetSprite(spriteName);
            var mainTexture = uiAtlas.texture;
            // An unknown sprite name leaves the materials untouched.
            if (spriteData == null) { return; }

            // Falls back to the whole texture when it is missing or has no size.
            var uvRect = new Vector4(0f, 0f, 1f, 1f);
            if (mainTexture != null && mainTexture.width > 0 && mainTexture.height > 0)
            {
                // Turns the pixel rectangle into 0-1 values (xMin, yMin, xMax, yMax): a sprite at
                // x 64 and 32 wide on a texture 256 wide maps to 0.25 to 0.375.
                uvRect = new Vector4(
                    (float)spriteData.x / mainTexture.width,
                    (float)spriteData.y / mainTexture.height,
                    (float)(spriteData.x + spriteData.width) / mainTexture.width,
                    (float)(spriteData.y + spriteData.height) / mainTexture.height);
            }

            this.Materials.ForEach(c =>
            {
                c.mainTexture = mainTexture;
                c.SetVector(VALUE_NAME_UV_RECT, uvRect);
            });
        }

        /// <summary>テクスチャを丸ごと貼る</summary>
        public void SetTexture(Texture texture)
        {
            this.Materials.ForEach(c =>
            {
                c.mainTexture = texture;
                c.SetVector(VALUE_NAME_UV_RECT, new Vector4(0f, 0f, 1f, 1f));
            });
        }

        public void SetColor(Color color)
        {
            // Kept so that Alpha and SetAlpha can read the color back.
            this.mColor = color;
            this.Materials.ForEach(c => c.color = color);
        }

        public void SetAlpha(float alpha)
        {
            // Only alpha changes; the stored RGB is reused.
            var color = this.mColor;
            color.a = alpha;
            this.SetColor(color);
        }

        public void SetWorldPositionY(float y)
        {
            this.mTownObject.SetWorldPositionY(y);
        }

        public override void SetWorldPosition(Vector3 screenPos)
        {
            this.mTownObject.SetWorldPosition(screenPos);

            // 分割していない板は位置からレンダーキューを決める
            if (this.mSplitRenderQueue.Count == 0)
            {
                var queue = this.mTownObject.GetRendererQueue();
                this.Materials.ForEach(c => c.renderQueue = queue);
            }
        }

        /// <summary>長い方の辺の数だけ板を分けて、それぞれの下のマスで描画順を決める</summary>
        public void Split(int min, int max)
        {
            this.mSplitRenderQueue.Clear();
            // Makes as many entries as the larger argument, each holding the queue for the current
            // position; calling again drops earlier entries.
            for (int i = 0; i < Mathf.Max(min, max); i++)
            {
                this.mSplitRenderQueue.Add(this.mTownObject.GetRendererQueue());
            }
        }

        public void SetSplitRenderQueue(int index, Vector3 globalPos)
        {
            // index must be below the count made by Split.
            var depth = (int)this.mTownObject.GetWorldPosition(globalPos).z;
            this.mSplitRenderQueue[index] = this.mTownObject.GetRendererQueue(depth);

            // 最も手前の板の描画順で全体を描く
            var queue = this.mSplitRenderQueue[0];
            // Starts from entry 0 and takes the maximum over all entries, so queues 3000, 3005 and
            // 3002 give 3005.
            this.mSplitRenderQueue.ForEach(c => queue = Mathf.Max(queue, c));
            this.Materials.ForEach(c => c.renderQueue = queue);
        }

        public void StartMove(Vector3 targetPos, float time, iTween.EaseType easeType, Action onEnded = null)
        {
            this.mTownObject.StartMove(targetPos, time, easeType, onEnded);
        }

        public void StartMove(Vector3 startPos, Vector3 targetPos, float time, iTween.EaseType easeType, Action onEnded = null)
        {
            // Jumps to startPos first, which also resets the render queue of an unsplit plane.
            this.SetWorldPosition(startPos);
            this.mTownObject.StartMove(targetPos, time, easeType, onEnded);
        }

        public void StartFrameIn(Vector3 targetPos, float time, iTween.EaseType easeType, Action onEnded = null)
        {
            this.mTownObject.StartFrameIn(targetPos, time, easeType, onEnded);
        }
    }
}
