/*
 * Four 4:3 sizes valued 0 to 3, largest first; Nothing is 4.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 画面サイズ 4:3 の値
    /// </summary>
    public enum BWCResolution43
    {
        Resolution_1600x1200,
        Resolution_1280x960,
        Resolution_640x480,
        Resolution_320x240,
        Nothing
    }
}
