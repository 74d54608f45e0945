/*
 * Values count from 0 in listed order; Nothing, 4, follows the resolutions.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 画面サイズ 16:9 の値
    /// </summary>
    public enum BWCResolution169
    {
        Resolution_1920x1080,
        Resolution_1280x720,
        Resolution_640x360,
        Resolution_432x240,
        Nothing
    }
}
