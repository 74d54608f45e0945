/*
 * Holds one device's serial number, status text, RAM and data folder paths and a
 * USB-authentication flag, and can copy them into a new instance.
 */
using System.Data.SqlClient;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>BWCののステータス情報</summary>
    public class DeviceStatus
    {
        /// <summary>機器番号 </summary>
        public string SerialNumber;
        /// <summary>ステータス</summary>
        public string Status;
        /// <summary>RAMフォルダ</summary>
        public string RamFolder;
        /// <summary>データフォルダ</summary>
        public string DataFolder;

        /// <summary>USB認証中変数 </summary>
        /// <remarks>初期化設定をしないで、true固定で作成する必要あり。</remarks>
        public bool IsUSBAuthRunning = true;

        /// <summary>クローンのコピーを取得します</summary>
        /// <returns></returns>
        public DeviceStatus Clone()
        {
            // Copies all five fields into a new object, so assigning a field on the copy leaves
            // this instance unchanged; the strings are shared, but strings are immutable.
            DeviceStatus device = new DeviceStatus()
            {
                SerialNumber = this.SerialNumber,
                Status = this.Status,
                RamFolder = this.RamFolder,
                DataFolder = this.DataFolder,
                IsUSBAuthRunning = this.IsUSBAuthRunning

            };

            return device;
        }
    }
}
