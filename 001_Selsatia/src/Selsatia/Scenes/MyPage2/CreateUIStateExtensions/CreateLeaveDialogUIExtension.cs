/*
 * Leave-dialog extension whose OnBegin, OnDestroy and OnCloedLeaveDialog bodies are all empty, so
 * it adds no behavior.
 */
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    /// <summary>
    /// 退席のダイアログ作成
    /// </summary>
    public class CreateLeaveDialogUIExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
        }

        private void OnCloedLeaveDialog()
        {

        }

        protected override void OnDestroy()
        {
            
        }
    }
}
