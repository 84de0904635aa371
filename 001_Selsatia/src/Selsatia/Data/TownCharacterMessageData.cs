/*
 * Wraps one town character message master row: it exposes the row's ID, type, priority, scene and
 * sprite names and holds a display text. The text starts as the master text, and SetMessage
 * replaces it with a formatted, tag-wrapped version.
 */
using LordaNia;
using SydeRel;
namespace Selsatia.Data
{
    /// <summary>
    /// メッセージ情報
    /// </summary>
    public class TownCharacterMessageData
    {

        #region Proerties

        // ------------------------------------------------
        // プロパティ

        /// <summary>
        /// 着色を解除する色タグ
        /// </summary>
        const string COLOR_TAG_BLACK = "[000000]";

        /// <summary>
        /// 着色色なしを表す色タグ
        /// </summary>
        const string COLOR_TAG_NONE = "[-]";

        #endregion

        #region Fields

        // ------------------------------------------------
        // フィールド

        /// <summary>
        /// マスタ
        /// </summary>
        readonly ClTownCharaMessageMst mMst;

        /// <summary>
        /// メッセージ
        /// </summary>
        string mMessage;

        #endregion

        #region Initializes

        // ------------------------------------------------
        // 初期化

        /// <summary>
        /// Selsatia.Data.TownCharacterMessageData クラスのインスタンスを初期化する
        /// </summary>
        /// <param name="mst">マスタ</param>
        public TownCharacterMessageData(ClTownCharaMessageMst mst)
        {
            // The master is kept for the pass-through properties and as the format source for
            // SetMessage.
            mMst = mst;

            // Until SetMessage is called, Message is the raw master text with no color tags.
            mMessage = mst.Text;
        }

        #region Public Methods

        // ------------------------------------------------
        // 公開メソッド

        /// <summary>
        /// ID を取得する
        /// </summary>
        public uint Id
        {
            // This and the following properties read straight from the master, so they never
            // change after construction.
            get
            {
                return mMst.Id;
            }
        }
        /// <summary>
        /// メッセージを取得する
        /// </summary>
        public string Message
        {
            get
            {
                return mMessage;
            }
        }
        /// <summary>
        /// メッセージタイプを取得する
        /// </summary>
        public TOWN_CHARA_MESSAGE_TYPE MessageType
        {
            get
            {
                return mMst.TownCharaMessageType;
            }
        }
        /// <summary>
        /// 優先を取得する
        /// </summary>
        public uint Priority
        {
            get
            {
                return mMst.Priority;
            }
        }
        /// <summary>
        /// シーンタイプを取得する
        /// </summary>
        public TOWN_CHARA_MESSAGE_SCENE_TYPE SceneType
        {
            get
            {
                return mMst.TownCharaMessageSceneType;
            }
        }
        /// <summary>
        /// ベーススプライト名を取得する
        /// </summary>
        public string BaseSpriteName
        {
            get
            {
                return mMst.BaseSpriteName;
            }
        }
        /// <summary>
        /// アイコンスプライト名を取得する
        /// </summary>
        public string IconSpriteName
        {
            get
            {
                return mMst.IconSpriteName;
            }
        }
        #endregion

        /// <summary>
        /// メッセージを設定する
        /// </summary>
        /// <param name="args">可変長引数</param>
        public void SetMessage(params object[] args)
        {
            // Formats from the master text, not from mMessage, so calling SetMessage again starts
            // fresh instead of wrapping an already wrapped message.
            var format = mMst.Text.FormatWith(args);
            // The result is placed between COLOR_TAG_BLACK and COLOR_TAG_NONE, so Message differs
            // from the master text even when no arguments are given.
            mMessage = COLOR_TAG_BLACK + format + COLOR_TAG_NONE;
        }
        #endregion
    }
}
