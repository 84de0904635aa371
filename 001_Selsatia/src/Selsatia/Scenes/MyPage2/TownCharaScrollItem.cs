/*
 * One row of the town character list: Awake wraps the serialized GameObjects in UI helpers, and
 * each setter forwards a value to one of them. The setters and Height depend on these helpers, so
 * they work only after Awake has run.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{

	/// <summary>
	/// タウンキャラ一覧の項目.
	/// </summary>
	public class TownCharaScrollItem : UnityEngine.MonoBehaviour
	{

		/// <summary>
		/// アイコン.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("アイコン")]
		private UnityEngine.GameObject mIconGameObject;

		/// <summary>
		/// キャラ名.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("キャラ名")]
		private UnityEngine.GameObject mNameGameObject;

		/// <summary>
		/// 効果説明文.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("説明文")]
		private UnityEngine.GameObject mDescriptionGameObject;

		/// <summary>
		/// キャラの出現人数.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("出現人数")]
		private UnityEngine.GameObject mCountGameObject;



		/// <summary>
		/// UIのルート.
		/// </summary>
		private UIBase mRoot;

		/// <summary>
		/// アイコン.
		/// </summary>
		private SpriteUI mIcon;

		/// <summary>
		/// キャラ名.
		/// </summary>
		private LabelUI mName;

		/// <summary>
		/// 説明.
		/// </summary>
		private LabelUI mDescription;

		/// <summary>
		/// 出現人数.
		/// </summary>
		private LabelUI mCount;

		/// <summary>
		/// Height of the whole row, read from the root wrapper.
		/// </summary>
		public int Height
		{
			get
			{
				return mRoot.Height;
			}
		}

		/// <summary>
		/// Builds the wrappers that every setter below uses.
		/// </summary>
		void Awake()
		{
			// UIの作成
			mRoot = new UIBase(this.gameObject);

			mIcon = new SpriteUI(mIconGameObject);

			mName = new LabelUI(mNameGameObject);

			mDescription = new LabelUI(mDescriptionGameObject);

			mCount = new LabelUI(mCountGameObject);
		}

		public void SetSpriteName(string spriteName)
		{
			mIcon.SetSpriteName(spriteName);
		}

		public void SetTownCharaName(string text)
		{
			mName.SetText(text);
		}

		public void SetDescription(string text)
		{
			mDescription.SetText(text);
		}

		/// <summary>
		/// Formats the count into the label using the given format string.
		/// </summary>
		public void SetCount(string format, int count)
		{
			mCount.SetText(format, count);
		}

		/// <summary>
		/// Moves the whole row, not just one of its parts.
		/// </summary>
		public void SetLocalPosition(float x, float y)
		{
			mRoot.SetLocalPosition(x, y);
		}
	}

}
