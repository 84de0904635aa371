/*
 * Fills a town character detail panel from a master record or from character data, or shows a
 * no-character state instead. Both UpdateUI overloads switch to the root for a present character,
 * then set the name, icon, effect name, effect amount and type through the setters. DisableUI
 * switches to the other root, hides the icon and blanks the texts.
 */
using Selsatia.Common;
using Selsatia.Data;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2 {
	/// <summary>
	/// 街キャラ詳細
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class TownCharacterDetail : CachableMonoBehaviour
	{
		#region Cached

		/* キャッシュ */
		[SerializeField, Label("出現キャラ有親")] private GameObject mExistRoot;
		[SerializeField, Label("出現キャラ無親")] private GameObject mNotExistRoot;
		[SerializeField, Label("出現キャラ無文言")] private LabelUI mNotExistLabel;
		[SerializeField, Label("キャラ名")] private LabelUI mNameUI;
		[SerializeField, Label("アイコン")] private SpriteUI mIconUI;
		[SerializeField, Label("効果名")] private LabelUI mEffectNameUI;
		[SerializeField, Label("効果量")] private LabelUI mEffectNumUI;
		[SerializeField, Label("種別")] private TownCharacterTypeUI mTypeUI;

		#endregion

		public void SetName(string name)
		{
			mNameUI.SetText(name);
		}

		public void SetSpriteName(string spriteName)
		{
			// Makes the icon active here because DisableUI hides it.
			mIconUI.Active = true;
			mIconUI.SetSpriteName(spriteName);
		}

		public void SetEffectName(string effectName)
		{
			mEffectNameUI.SetText(effectName);
		}

		public void SetEffectNum(string effectNum)
		{
			mEffectNumUI.SetText(effectNum);
		}

		/// <summary>
		/// 街キャラ詳細ＵＩの更新処理
		/// </summary>
		public void UpdateUI( LordaNia.ClTownCharaBaseMst mst ) {
			mExistRoot.SetActiveIfNotNull( true );
			mNotExistRoot.SetActiveIfNotNull( false );

			// A null master record falls back to the no-character state. DisableUI switches back
			// the roots that were set just above.
			if ( mst == null ) {
				DisableUI();
				return;
			}

			SetName( mst.NameAbbreviation );
			SetSpriteName( mst.IconSpriteName );
			SetEffectName( mst.EffectName );
			SetEffectNum( mst.EffectNumText );
			mTypeUI.SetDispFromMst( mst );
		}

		/// <summary>
		/// 街キャラ詳細ＵＩの更新処理
		/// </summary>
		public void UpdateUI( TownCharacterBaseData townCharaData ) {
			// This overload has no null check, unlike the master-record overload.
			mExistRoot.SetActiveIfNotNull( true );
			mNotExistRoot.SetActiveIfNotNull( false );

			SetName( townCharaData.CharaName );
			SetSpriteName( townCharaData.ToIconSpriteName() );
			SetEffectName( townCharaData.OneLineEffectName );
			SetEffectNum( townCharaData.EffectNumText );
			mTypeUI.SetDispFromData( townCharaData );
		}

		public void DisableUI()
		{
			mIconUI.Active = false;
			mExistRoot.SetActiveIfNotNull( false );
			mNotExistRoot.SetActiveIfNotNull( true );
			mNotExistLabel.SetText( SYSTEM_TEXT_ID.MyPage_DialogDetail_NoCharacter );

			// Sets the name to a fixed literal, empties both effect texts, and passes null to the
			// type view.
			SetName("なし");
			SetEffectName( string.Empty );
			SetEffectNum( string.Empty );
			mTypeUI.SetDispFromData( null );
		}
	}
}
