namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// SDカードのアンマウントイベントハンドラーの定義。
    /// </summary>
    /// <remarks>
    /// SD1：録画用SDカード
    /// </remarks>
    public delegate void DriveUnmountedHandler(string unmountedpoint);
}
