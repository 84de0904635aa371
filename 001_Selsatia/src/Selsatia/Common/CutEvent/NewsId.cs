namespace Selsatia.Common.CutEvent {
    /// <summary>
    /// イベント時に使用するニュースIDの定数定義
    /// </summary>
    public enum NewsId {
        /// <summary>
        /// 月次処理-4月
        /// </summary>
        Id_Monthly04 = 0,
        /// <summary>
        /// 月次処理-5月
        /// </summary>
        Id_Monthly05 = 1,
        /// <summary>
        /// 月次処理-6月
        /// </summary>
        Id_Monthly06 = 2,
        /// <summary>
        /// 月次処理-7月
        /// </summary>
        Id_Monthly07 = 3,
        /// <summary>
        /// 月次処理-8月
        /// </summary>
        Id_Monthly08 = 4,
        /// <summary>
        /// 月次処理-9月
        /// </summary>
        Id_Monthly09 = 5,
        /// <summary>
        /// 月次処理-10月
        /// </summary>
        Id_Monthly10 = 6,
        /// <summary>
        /// ニュース_誰でもドラフト入札
        /// </summary>
        Id_10000 = 7,
        /// <summary>
        /// ニュース_誰でもドラフト落札
        /// </summary>
        Id_10001 = 8,
        /// <summary>
        /// ニュース_メンバーランク昇格
        /// </summary>
        Id_20000 = 9,
        /// <summary>
        /// ニュース_初優勝
        /// </summary>
        Id_30000 = 10,
        /// <summary>
        /// ニュース_リーグ優勝
        /// </summary>
        Id_30001 = 11,
        /// <summary>
        /// ニュース_パーフェクトゲーム
        /// </summary>
        Id_40000 = 12,
        /// <summary>
        /// ニュース_ノーヒットノーラン
        /// </summary>
        Id_40001 = 13,
        /// <summary>
        /// ニュース_サイクルヒット
        /// </summary>
        Id_40002 = 14,
        /// <summary>
        /// ニュース_通算安打達成
        /// </summary>
        Id_40003 = 15,
        /// <summary>
        /// ニュース_通算本塁打達成
        /// </summary>
        Id_40004 = 16,
        /// <summary>
        /// ニュース_通算奪三振達成
        /// </summary>
        Id_40005 = 17,
        /// <summary>
        /// ニュース_年度別安打達成
        /// </summary>
        Id_50000 = 18,
        /// <summary>
        /// ニュース_年度別奪三振達成
        /// </summary>
        Id_50001 = 19,
        /// <summary>
        /// ニュース_個人タイトル決定時
        /// </summary>
        Id_60000 = 20,
        /// <summary>
        /// ニュース_年度末通知1(「19歳メンバー」記事)
        /// </summary>
        Id_90110 = 21,
        /// <summary>
        /// ニュース_ドラフト通知
        /// </summary>
        Id_90010 = 22,
        /// <summary>
        /// ニュース_期待してるよ
        /// </summary>
        Id_90020 = 23,
        /// <summary>
        /// ニュース_四十路記事
        /// </summary>
        Id_90030 = 24,
        /// <summary>
        /// ニュース_新球場育成
        /// </summary>
        Id_90040 = 25,
        /// <summary>
        /// ニュース_謹慎記事
        /// </summary>
        Id_90050 = 26,
        /// <summary>
        /// ニュース_勝負強さ
        /// </summary>
        Id_90060 = 27,
        /// <summary>
        /// ニュース_防御率
        /// </summary>
        Id_90070 = 28,
        /// <summary>
        /// ニュース_タイトル争い
        /// </summary>
        Id_90080 = 29,
        /// <summary>
        /// ニュース_逆転記録樹立
        /// </summary>
        Id_90090 = 30,
        /// <summary>
        /// ニュース_才能開花
        /// </summary>
        Id_90100 = 31,
        /// <summary>
        /// ニュース_センターとは
        /// </summary>
        Id_90120 = 32,
        /// <summary>
        /// ニュース_年度史上最高投手不在
        /// </summary>
        Id_90130 = 33,
        /// <summary>
        /// ニュース_史上最高バッター不在
        /// </summary>
        Id_90140 = 34,
        /// <summary>
        /// ニュース_歴史的勝利
        /// </summary>
        Id_90150 = 35,
        /// <summary>
        /// ニュース_リバウンド
        /// </summary>
        Id_90151 = 36,
        /// <summary>
        /// ニュース_トレード
        /// </summary>
        Id_90152 = 37,
        /// <summary>
        /// ニュース_地域ボーナス
        /// </summary>
        Id_90153 = 38,
        /// <summary>
        /// ニュース_年の降格
        /// </summary>
        Id_90154 = 39,
        /// <summary>
        /// ニュース_圧倒的勝利
        /// </summary>
        Id_90155 = 40,
        /// <summary>
        /// ニュース_ゴルフ土下座
        /// </summary>
        Id_90156 = 41,
        /// <summary>
        /// ニュース_新球場記事
        /// </summary>
        Id_90160 = 42,
        /// <summary>
        /// ニュース
        /// </summary>
        Id_100000 = 43,
        /// <summary>
        /// ニュース_すまほ記事-3月
        /// </summary>
        Id_100001 = 44,
        /// <summary>
        /// ニュース_雑誌記事-12月
        /// </summary>
        Id_100002 = 45,
        /// <summary>
        /// ニュース_白球記事-12月
        /// </summary>
        Id_100003 = 46,
        /// <summary>
        /// ニュース_新球場記事-12月
        /// </summary>
        Id_100004 = 47,
        /// <summary>
        /// ニュース_ररん家記事
        /// </summary>
        Id_100005 = 48,
        /// <summary>
        /// ニュース_すまほ記事-1月-前①
        /// </summary>
        Id_100100 = 49,
        /// <summary>
        /// ニュース_すまほ記事-1月-前②
        /// </summary>
        Id_100101 = 50,
    }
}
