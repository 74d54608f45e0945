using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Read-only page of the camera's basic information and operating counters ("Service").
    /// frmMain never applies it.
    /// </summary>
    public partial class frmBasicDisplay : SettingPanelBase
    {
        WAPCtrl ctrl;
        BasicInfo info;

        /// <summary>
        /// frmMain passes itself; this page needs nothing from it.
        /// </summary>
        public frmBasicDisplay(WAPCtrl ctrl, frmMain mainForm)
            : base("Service")
        {
            InitializeComponent();
            this.ctrl = ctrl;

            isChanged = false;
        }

        /// <summary>
        /// Reads the basic information for the getters, without touching the list. frmMain calls
        /// it before the page is shown and on each change of camera.
        /// </summary>
        public void updateInfo()
        {
            ctrl.GetBasicInfo(out info);
        }

        public override void DisplayInfo()
        {
            updateInfo();

            // Nothing of an earlier camera stays on the list when nothing could be read.
            lvwBasicInfo.Items.Clear();
            if (info == null) return;

            addItem("Model Name", info.ModelName);
            addItem("Destination", info.Destination);
            addItem("Serial Number", info.SerialNumber);
            addItem("Firmware Version", info.Version);
            addItem("Micom Version", info.MicomVersion);
            addItem("2nd Camera", info.SecondCamera);
            addItem("Battery Status", info.BatteryStatus);
            addItem("Number of Items", info.NumberOfItem);
            addItem("Last Upload", info.LastUploadDateTime);
            addItem("Wireless LAN MAC Address", info.MAC);
            addItem("Wireless LAN IP Address", info.IP);
            addItem("Wired LAN MAC Address", info.MAC_Wired);
            addItem("Wired LAN IP Address", info.IP_Wired);
            addItem("Bluetooth Address", info.Address_BLE);
            addItem("Bluetooth Name", info.Name_BLE);
            addItem("Last Paired CTB", info.LastCTB);
            addItem("SD Card Product", info.ProductName);
            addItem("SD Card Capacity", info.TotalCapacity);
            addItem("SD Card Free Space", info.FreeSpace);
            addItem("Remaining Recording Time", info.RemainingRecordingTime);
            addItem("SD Card Status", info.SDStatus);
            addItem("CPU Operating Hours", info.CPU_OpeHour);
            addItem("CPU Continuous Power-On Hours", info.CPU_ContPowerHour);
            addItem("CPU Power-On Hours", info.CPU_PowerHour);
            addItem("CPU Power-On Cycles", info.CPU_PowerCycle);
            addItem("MICOM Operating Hours", info.COM_OpeHour);
            addItem("MICOM Continuous Power-On Hours", info.COM_ContPowerHour);
            addItem("MICOM Power-On Hours", info.COM_PowerHour);
            addItem("MICOM Power-On Cycles", info.COM_PowerCycle);
            addItem("Battery SOH", info.BAT_SOH);
            addItem("Battery Average Current", info.BAT_AveCurrent);
            addItem("Battery Cycle Count", info.BAT_Cycle);
            addItem("Battery Temperature", info.BAT_Temp);
        }

        private void addItem(string name, object value)
        {
            lvwBasicInfo.Items.Add(new ListViewItem(new string[] { name, (value == null ? "" : value.ToString()) }));
        }

        public string getSerialNumber()
        {
            return ((info == null || info.SerialNumber == null) ? "" : info.SerialNumber);
        }

        /// <summary>
        /// MAC address of the wireless LAN, under which the camera is registered in the database.
        /// </summary>
        public string getMAC()
        {
            return ((info == null || info.MAC == null) ? "" : info.MAC);
        }

        /// <summary>
        /// Firmware version; "" when nothing is loaded. frmMain reads its first four characters
        /// only when getUEMSVersion is not -1, that is when the information was read.
        /// </summary>
        public string getFirmware()
        {
            return ((info == null || info.Version == null) ? "" : info.Version);
        }

        public string getModelName()
        {
            return ((info == null || info.ModelName == null) ? "" : info.ModelName);
        }

        /// <summary>
        /// The System Mode combo's index: -1 when nothing is loaded, 1 ("UDE System") when only
        /// ST3 is enabled, 0 ("Legacy System (UEMS)") otherwise. frmNetworkBE writes UDE as ST2
        /// off and ST3 on, so a camera with both enabled shows as legacy.
        /// </summary>
        public int getUEMSVersion()
        {
            if (info == null) return -1;

            return ((info.isUEMS2 && !info.isUEMS1) ? 1 : 0);
        }

        public string getBatteryStatus()
        {
            return ((info == null || info.BatteryStatus == null) ? "" : info.BatteryStatus);
        }

        public string getFreeSpace()
        {
            return (info == null ? "" : info.FreeSpace.ToString());
        }

        public string getNumberOfContents()
        {
            return ((info == null || info.NumberOfItem == null) ? "" : info.NumberOfItem);
        }

        public string getCapacity()
        {
            return (info == null ? "" : info.TotalCapacity.ToString());
        }

        private void frmBasicDisplay_Load(object sender, EventArgs e)
        {
            DisplayInfo();
            this.isChanged = false;
        }
    }
}
