namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// BWCの動作結果値。
    /// </summary>
    public enum BWCErrorId
    {
        /// <summary>
        /// 正常終了
        /// </summary>
		Success = 200,

        /// <summary>
        /// USBモード移行要求中BWC本体内本体蔵書き込み禁止指定でHOSTからの挿入通知でモード移行を行った場合に返答される（BARでは使用しない）
        /// </summary>
        AuthOKWithEmbbed = 201,

        /// <summary>
        /// BWC本体ボタンによる認証成功
        /// </summary>
        AuthOKWithOfficer = 202,

        /// <summary>
        /// BWC本体ボタンによる認証成功後、管理者モードパスワードが入力され認証された場合。
        /// </summary>
		AuthOKWithAdmin = 203,

        /// <summary>
        /// 一般的なエラー。0x2407
        /// </summary>
		Error = 400,

        /// <summary>
        /// タイムアウト発生時。
        /// </summary>
        Timeout = 401,

        /// <summary>
        /// apf: API無応答 or 通信失敗、スレッド起動タイムアウト 0x2385
        /// </summary>
        NoResponse = 900
    }
}
