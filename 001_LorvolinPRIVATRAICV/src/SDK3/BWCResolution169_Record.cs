/*
 * Three recordable 16:9 sizes valued 0 to 2; Nothing is 3.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 画面サイズ 16:9 の値
    /// </summary>
    public enum BWCResolution169_Record
    {
        Resolution_1920x1080,
        Resolution_1280x720,
        Resolution_640x360,
        Nothing
    }
}
