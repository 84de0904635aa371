/*
 * Fills the base list's slot and frame hooks for training members: two slots, with the TRAINING
 * type passed to both.
 */
namespace Selsatia.Scenes.Order
{
    public class BatterTrainingListUI : BatterOrderListUIBase<MemberListItem>
    {
        protected override void DoCreateSlot()
        {
            CreateSlot(2, MATCH_MEMBER_TYPE.TRAINING);
        }

        protected override void DoSetFrameCategory()
        {
            SetFrameCategory(MATCH_MEMBER_TYPE.TRAINING);
        }
    }
}
