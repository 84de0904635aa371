/*
 * Each member of this contract takes one flag that switches the condition UI, position button
 * scaling or item frames.
 */
namespace Selsatia.Scenes.Order {
    /// <summary>
    /// 野手メンバー一覧、投手メンバー一覧の各UI更新に必要な命令を定義したインターフェース.
    /// </summary>
    public interface ICategoryMemberListUI {
        void SetConditionUIActive(bool isActive);
        void SetPositionButtonScaleEnabled(bool enabled);
        void SetMemberListItemFrameEnabled(bool enabled);
    }
}
