/*
 * StageScoreItemUIData holds a left and a right integer score in read-only fields.
 * StageScoreItemUI keeps serialized references to a left star sprite, a score label and a right
 * star sprite, and its SetDisp takes that data type.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Ranking
{
    public sealed class StageScoreItemUIData
    {
        // 左側順位。
        public readonly int mLeftScore;
        // 右側順位。
        public readonly int mRightScore;

        public StageScoreItemUIData(int leftScore, int rightScore)
        {
            mLeftScore = leftScore;
            mRightScore = rightScore;
        }
    }

    [Serializable]
    public sealed class StageScoreItemUI : CachableMonoBehaviour
    {
        // 左側の星画像UI。
        [SerializeField]
        SpriteUI mLeftStartIconUI;

        // スコア表示用ラベルUI。
        [SerializeField]
        LabelUI mScoreLabelUI;

        // 右側の星画像UI。
        [SerializeField]
        SpriteUI mRightStartIconUI;

        void Awake()
        {
        }

        public void SetDisp(StageScoreItemUIData data)
        {
        }
    }
}
