namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    // 'DHCP Value
    /// <summary>
    /// DHCPの値
    /// </summary>
    public enum DHCPType
    {
        /// <summary>
        /// OFF時
        /// </summary>
        Off = 0,
        /// <summary>
        /// サーバとして動作させる時
        /// </summary>
        Server = 1,
        /// <summary>
        /// クライアントとして動作させる時
        /// </summary>
        Client = 2
    }
}
