namespace GameData
{
/// <summary>
/// プロトコルデータ
/// </summary>
public static class ProtocolData
{

	/// <summary>
	/// Gets or sets a value indicating this <see cref="ProtocolData"/> is login game server.
	/// このプロトコルはゲームサーバにログインしているかを取得または設定します
	/// </summary>
	/// <value><c>true</c> if is login game server; otherwise, <c>false</c>.</value>
	public static bool IsLoginGameServer {
		// Held only in memory, so it starts as false on every run until something sets it.
		get;
		set;
	}

    /// <summary>
    /// Init this instance.
    /// 初期化します
    /// </summary>
    public static void Init()
    {
        IsLoginGameServer = false;
    }
}
}
