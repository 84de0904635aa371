/*
 * Footer-creation extension whose OnBegin override has an empty body and does nothing.
 */
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    /// <summary>
    /// フッター作成
    /// </summary>
    public class CreateFooterUIExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
            
        }
    }
}
