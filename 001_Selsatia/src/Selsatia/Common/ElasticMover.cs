using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// ゴムみのようなアニメーションを管理するクラスです。
    /// </summary>
    public sealed class ElasticMover
    {
        /// <summary>
        /// ゴムみの装飾などを指定し、ゴムみ管理クラスを生成します
        /// </summary>
        /// <param name="deceleration">Deceleration.</param>
        /// <param name="friction">Friction.</param>
        /// <param name="targetScale">Target scale.</param>
        /// <param name="scale">Scale.</param>
        public ElasticMover(float deceleration, float friction, float targetScale, float scale)
        {
            Deceleration = deceleration;
            Friction = friction;
            TargetScale = targetScale;
            Scale = scale;
        }

        /// <summary>
        /// 振幅
        /// </summary>
        /// <value>The amplitude.</value>
        public float Amplitude { get; set; }
        /// <summary>
        /// 減速率
        /// </summary>
        /// <value>The deceleration.</value>
        public float Deceleration { get; set; }
        /// <summary>
        /// フリクション
        /// </summary>
        /// <value>The friction.</value>
        public float Friction { get; set; }
        /// <summary>
        /// 目標スケール
        /// </summary>
        /// <value>The target scale.</value>
        public float TargetScale { get; set; }
        /// <summary>
        /// スケール値
        /// </summary>
        /// <value>The scale.</value>
        public float Scale { get; set; }
        /// <summary>
        /// 現在のゴムみの値を管理します
        /// </summary>
        /// <param name="endAction">End action.</param>
        public void Update(System.Action endAction)
        {
            // One spring step. With target 1.1, scale 1, amplitude 0, friction 0.5 and
            // deceleration 0.8, amplitude becomes 0.1, scale 1.05, then amplitude 0.08.
            Amplitude += (TargetScale - Scale);
            Scale += Amplitude * Friction;
            Amplitude *= Deceleration;

            // パラメータ不足により、ゴムみが完了しなかった場合に、強制的にゴムみを完了する
            if (Mathf.Abs(TargetScale - Scale) < 0.005f && Mathf.Abs(Amplitude) < 0.001f)
            {
                // Snaps to the target so the final scale is exact.
                Scale = TargetScale;
                endAction.Call();
            }
        }
    }
}
