using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 有効無効の値
    /// </summary>
    [Serializable]
    public enum EnableValue
    {
        /// <summary>
        /// 有効にする
        /// </summary>
        Enabled = 0,

        /// <summary>
        /// 無効にする
        /// </summary>
        Disabled = 1
    }

    /// <summary>
    /// 分類ボタンの設定
    /// </summary>
    [Serializable]
    public enum ClassifyButton
    {
        /// <summary>
        /// ENABLE 0 and DISABLE 1, the same order as EnableValue.
        /// </summary>
        ENABLE,
        DISABLE
    }

    /// <summary>
    /// 分類ボタンのデフォルト設定
    /// </summary>
    [Serializable]
    public enum ClassifyDefault
    {
        /// <summary>
        /// NONE is 0, the default value.
        /// </summary>
        NONE,
        UNCLASSIFIED,
    }

    /// <summary>
    /// ミュートボタンの設定
    /// </summary>
    [Serializable]
    public enum MuteButton
    {
        /// <summary>
        /// ENABLE 0 and DISABLE 1, the same as ClassifyButton.
        /// </summary>
        ENABLE,
        DISABLE
    }
}
