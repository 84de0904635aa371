/*
 * An item as screens read it: id, name and detail text, owned and maximum counts, sale point type
 * and price, frame and icon atlas and sprite names, sort id, category, rarity and flags for use
 * and multiple ownership. Sell is its only method.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common 
{
    public interface IItemData
    {
        ulong UniqueId 				{ get; }                    // 一意に取るために使います
        string ItemName 	  		{ get; }                    // アイテム名
		string ItemDetail			{ get; }					// アイテム説明文
		uint HaveCount				{ get; }					// 現在の所持数
		uint MaxCount				{ get; }					// 最大所持可能数
		SELL_POINT_TYPE SellPointType {	get; }			// 売却時の得るポイントの種類
		uint SellPrice				{ get; }					// 売却費用
        string FrameAtlasName       { get; }                    // 背景パネルアトラス
        string FrameSpriteName      { get; }                    // 背景パネルのスプライト名
        string AtlasName            { get; }                    // アイテム画像アトラス名
        string SpriteName           { get; }                    // スプライト名
        bool IsHave                 { get; }                    // アイテムの数が1以上
        int SortId                  { get; }                    // ソートID
        ItemCategoryType ItemCategoryType { get; }              // 種類
        bool CanUse                 { get; }                    // 使用対象のデータか
        bool CanHaveMulti           { get; }                    // 複数所持可能か
        int Rare                    { get; }    // レア種別を追加
		/// <summary>
		/// The count is unsigned, so a negative quantity cannot be passed; each implementer decides
		/// how HaveCount changes.
		/// </summary>
		void	Sell( uint num );
    }
}
