/*
 * Chooses the longest pre-recording time in seconds from the main stream bitrate, in steps at
 * 2048, 4096, 6144 and 8192, one step shorter when a proxy stream exists.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    ///  IICカメラのビットレート情報から事前記録の最大秒数を取得する    .NET用内部の整数値から代入する値に変換
    /// </summary>
    public sealed class BitrateMaxPreRecTimeConverter
    {
        /// <summary>
        /// ビットレート情報から事前記録の最大秒数を取得する
        /// </summary>
        /// <param name="bitrateMain">メインストリームのビットレート</param>
        /// <param name="proxyExists"> プロクシストリームの有無(true : 有り false :無し)</param>
        /// <returns>事前記録の最大秒数</returns>
		public static int GetMax(int bitrateMain, bool proxyExists)
		{
            int MaxPreRecTime = 0;
			// Example: 5000 gives 90 with a proxy and 120 without; up to 2048 and above 8192 the
			// proxy flag has no effect.
			if (bitrateMain <= 2048)
			{
				MaxPreRecTime = 180;
			}
			else if ((bitrateMain <= 4096) && (proxyExists == true))
			{
				MaxPreRecTime = 120;
			}
			else if (bitrateMain <= 4096)
			{
				MaxPreRecTime = 180;
			}
			else if ((bitrateMain <= 6144) && (proxyExists == true))
			{
				MaxPreRecTime = 90;
			}
			else if (bitrateMain <= 6144)
			{
				MaxPreRecTime = 120;
			}
			else if ((bitrateMain <= 8192) && (proxyExists == true))
			{
				MaxPreRecTime = 60;
			}
			else if (bitrateMain <= 8192)
			{
				MaxPreRecTime = 90;
			}
			else
			{
				MaxPreRecTime = 30;
			}
			return MaxPreRecTime;
		}
    }
}
