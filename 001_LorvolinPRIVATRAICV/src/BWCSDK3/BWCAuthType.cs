namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// 認証権利ID
    /// </summary>
    public enum BWCAuthType
    {
        /// <summary>
        /// Numbered the same as AuthType: SYSTEM 0, ADMIN 1, USER 2.
        /// </summary>
        System    = 0,
        Admin     = 1,
        User      = 2
    };

    /// <summary>
    /// 認証種別
    /// </summary>
    internal enum AuthType
    {
        SYSTEM = 0,
        ADMIN = 1,
        USER = 2,
    }

    /// <summary>
    /// ホスト送共有ファイル内のBWC側→アプリ側 コマンド種別
    /// </summary>
    public enum BWCCommandType
    {
        /// <summary>
        /// Values count up from 0 in this order, so NONE is 10; inserting a member renumbers
        /// everything after it.
        /// </summary>
        USERONETIME = 0,	// ユーザワンタイムパス
        AUTHRESULT,		    // 認証結果
        SDFORMAT,			// SDフォーマット指示
        RESTART,			// 再起動指示
        ADMINONETIME,		// アドミンワンタイムパス
        SYSTEMONETIME,		// システマワンタイムパス
        FACTORYDEFAULT,	    // 工場出荷状態に戻す指示
        LED,               // LED操作指示
        BATTERY,           // 電池残量確認指示
        SETTIME,		    // 時刻設定指示
        NONE,               // command is none.
    };
}
