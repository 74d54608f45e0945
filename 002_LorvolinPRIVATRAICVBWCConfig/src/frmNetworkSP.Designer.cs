using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmNetworkSP
    {
        private IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlUseST2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtAPDisable = new System.Windows.Forms.RadioButton();
            this.rbtAPEnable = new System.Windows.Forms.RadioButton();
            this.grpAP = new System.Windows.Forms.GroupBox();
            this.cbxBroadcastSSID = new System.Windows.Forms.CheckBox();
            this.tbxAPGateway = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxAPKey = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbAPSecurity = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxAPSSID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxAPSubnet = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.tbxAPIPAddress = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAPDHCP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxUse5GHz = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.clbChannels24 = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.clbChannels50 = new System.Windows.Forms.CheckedListBox();
            this.pnlUseST2.SuspendLayout();
            this.grpAP.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUseST2
            // 
            this.pnlUseST2.AutoSize = true;
            this.pnlUseST2.Controls.Add(this.label1);
            this.pnlUseST2.Controls.Add(this.rbtAPDisable);
            this.pnlUseST2.Controls.Add(this.rbtAPEnable);
            this.pnlUseST2.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlUseST2.Location = new System.Drawing.Point(12, 12);
            this.pnlUseST2.Name = "pnlUseST2";
            this.pnlUseST2.Size = new System.Drawing.Size(322, 27);
            this.pnlUseST2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Use AP Mode:";
            // 
            // rbtAPDisable
            // 
            this.rbtAPDisable.AutoSize = true;
            this.rbtAPDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAPDisable.Location = new System.Drawing.Point(244, 3);
            this.rbtAPDisable.Name = "rbtAPDisable";
            this.rbtAPDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtAPDisable.TabIndex = 2;
            this.rbtAPDisable.TabStop = true;
            this.rbtAPDisable.Text = "DISABLE";
            this.rbtAPDisable.UseVisualStyleBackColor = true;
            this.rbtAPDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtAPEnable
            // 
            this.rbtAPEnable.AutoSize = true;
            this.rbtAPEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAPEnable.Location = new System.Drawing.Point(155, 3);
            this.rbtAPEnable.Name = "rbtAPEnable";
            this.rbtAPEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtAPEnable.TabIndex = 1;
            this.rbtAPEnable.TabStop = true;
            this.rbtAPEnable.Text = "ENABLE";
            this.rbtAPEnable.UseVisualStyleBackColor = true;
            this.rbtAPEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpAP
            // 
            this.grpAP.AutoSize = true;
            this.grpAP.Controls.Add(this.cbxBroadcastSSID);
            this.grpAP.Controls.Add(this.tbxAPGateway);
            this.grpAP.Controls.Add(this.label9);
            this.grpAP.Controls.Add(this.tbxAPKey);
            this.grpAP.Controls.Add(this.label8);
            this.grpAP.Controls.Add(this.cmbAPSecurity);
            this.grpAP.Controls.Add(this.label7);
            this.grpAP.Controls.Add(this.tbxAPSSID);
            this.grpAP.Controls.Add(this.label6);
            this.grpAP.Controls.Add(this.label4);
            this.grpAP.Controls.Add(this.tbxAPSubnet);
            this.grpAP.Controls.Add(this.tbxAPIPAddress);
            this.grpAP.Controls.Add(this.label3);
            this.grpAP.Controls.Add(this.cmbAPDHCP);
            this.grpAP.Controls.Add(this.label2);
            this.grpAP.Controls.Add(this.cbxUse5GHz);
            this.grpAP.Controls.Add(this.label10);
            this.grpAP.Controls.Add(this.clbChannels24);
            this.grpAP.Controls.Add(this.label11);
            this.grpAP.Controls.Add(this.clbChannels50);
            this.grpAP.Font = new System.Drawing.Font("Arial", 9F);
            this.grpAP.Location = new System.Drawing.Point(12, 45);
            this.grpAP.Name = "grpAP";
            this.grpAP.Size = new System.Drawing.Size(577, 272);
            this.grpAP.TabIndex = 2;
            this.grpAP.TabStop = false;
            this.grpAP.Text = "AP Mode: Smartphone connects to BWC";
            this.grpAP.Visible = true;
            // 
            // cbxBroadcastSSID
            // 
            this.cbxBroadcastSSID.AutoSize = true;
            this.cbxBroadcastSSID.Location = new System.Drawing.Point(293, 99);
            this.cbxBroadcastSSID.Name = "cbxBroadcastSSID";
            this.cbxBroadcastSSID.Size = new System.Drawing.Size(113, 19);
            this.cbxBroadcastSSID.TabIndex = 11;
            this.cbxBroadcastSSID.Text = "Broadcast SSID";
            this.cbxBroadcastSSID.UseVisualStyleBackColor = true;
            this.cbxBroadcastSSID.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxAPGateway
            // 
            this.tbxAPGateway.AutoSize = true;
            this.tbxAPGateway.BackColor = System.Drawing.SystemColors.Window;
            this.tbxAPGateway.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxAPGateway.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxAPGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxAPGateway.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAPGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxAPGateway.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPGateway.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPGateway.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAPGateway.InvalidEvent = null;
            this.tbxAPGateway.Location = new System.Drawing.Point(429, 41);
            this.tbxAPGateway.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAPGateway.Name = "tbxAPGateway";
            this.tbxAPGateway.ReadOnly = false;
            this.tbxAPGateway.Size = new System.Drawing.Size(141, 28);
            this.tbxAPGateway.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxAPGateway.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(428, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 15);
            this.label9.TabIndex = 10;
            this.label9.Text = "Gateway";
            // 
            // tbxAPKey
            // 
            this.tbxAPKey.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAPKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAPKey.Location = new System.Drawing.Point(22, 183);
            this.tbxAPKey.MaxLength = 79;
            this.tbxAPKey.Name = "tbxAPKey";
            this.tbxAPKey.ShortcutsEnabled = false;
            this.tbxAPKey.Size = new System.Drawing.Size(251, 21);
            this.tbxAPKey.TabIndex = 9;
            this.tbxAPKey.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(20, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Network Key";
            // 
            // cmbAPSecurity
            // 
            this.cmbAPSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPSecurity.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAPSecurity.FormattingEnabled = true;
            this.cmbAPSecurity.Items.AddRange(new object[] {
            "WPA-PSK",
            "WPA2-PSK",
            "NONE"});
            this.cmbAPSecurity.Location = new System.Drawing.Point(23, 139);
            this.cmbAPSecurity.Name = "cmbAPSecurity";
            this.cmbAPSecurity.Size = new System.Drawing.Size(252, 23);
            this.cmbAPSecurity.TabIndex = 8;
            this.cmbAPSecurity.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(20, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Security";
            // 
            // tbxAPSSID
            // 
            this.tbxAPSSID.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAPSSID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAPSSID.Location = new System.Drawing.Point(23, 97);
            this.tbxAPSSID.MaxLength = 47;
            this.tbxAPSSID.Name = "tbxAPSSID";
            this.tbxAPSSID.ShortcutsEnabled = false;
            this.tbxAPSSID.Size = new System.Drawing.Size(251, 21);
            this.tbxAPSSID.TabIndex = 7;
            this.tbxAPSSID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(20, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "SSID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(279, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Subnet Mask";
            // 
            // tbxAPSubnet
            // 
            this.tbxAPSubnet.AutoSize = true;
            this.tbxAPSubnet.BackColor = System.Drawing.SystemColors.Window;
            this.tbxAPSubnet.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxAPSubnet.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxAPSubnet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxAPSubnet.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAPSubnet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxAPSubnet.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPSubnet.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPSubnet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAPSubnet.InvalidEvent = null;
            this.tbxAPSubnet.Location = new System.Drawing.Point(282, 41);
            this.tbxAPSubnet.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAPSubnet.Name = "tbxAPSubnet";
            this.tbxAPSubnet.ReadOnly = false;
            this.tbxAPSubnet.Size = new System.Drawing.Size(141, 28);
            this.tbxAPSubnet.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxAPSubnet.TabIndex = 5;
            // 
            // tbxAPIPAddress
            // 
            this.tbxAPIPAddress.AutoSize = true;
            this.tbxAPIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.tbxAPIPAddress.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxAPIPAddress.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxAPIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxAPIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAPIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxAPIPAddress.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPIPAddress.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxAPIPAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAPIPAddress.InvalidEvent = null;
            this.tbxAPIPAddress.Location = new System.Drawing.Point(135, 41);
            this.tbxAPIPAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAPIPAddress.Name = "tbxAPIPAddress";
            this.tbxAPIPAddress.ReadOnly = false;
            this.tbxAPIPAddress.Size = new System.Drawing.Size(141, 28);
            this.tbxAPIPAddress.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxAPIPAddress.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(132, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "IP Address";
            // 
            // cmbAPDHCP
            // 
            this.cmbAPDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPDHCP.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAPDHCP.FormattingEnabled = true;
            this.cmbAPDHCP.Items.AddRange(new object[] {
            "OFF",
            "Server1",
            "Server2",
            "Server3",
            "Server4"});
            this.cmbAPDHCP.Location = new System.Drawing.Point(22, 42);
            this.cmbAPDHCP.Name = "cmbAPDHCP";
            this.cmbAPDHCP.Size = new System.Drawing.Size(106, 23);
            this.cmbAPDHCP.TabIndex = 3;
            this.cmbAPDHCP.SelectionChangeCommitted += new System.EventHandler(this.cmbAPDHCP_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "DHCP";
            // 
            // cbxUse5GHz
            // 
            this.cbxUse5GHz.AutoSize = true;
            this.cbxUse5GHz.Location = new System.Drawing.Point(293, 124);
            this.cbxUse5GHz.Name = "cbxUse5GHz";
            this.cbxUse5GHz.Size = new System.Drawing.Size(113, 19);
            this.cbxUse5GHz.TabIndex = 12;
            this.cbxUse5GHz.Text = "Use 5GHz Band";
            this.cbxUse5GHz.UseVisualStyleBackColor = true;
            this.cbxUse5GHz.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(290, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "2.4GHz Channels";
            // 
            // clbChannels24
            // 
            this.clbChannels24.CheckOnClick = true;
            this.clbChannels24.ColumnWidth = 48;
            this.clbChannels24.Font = new System.Drawing.Font("Arial", 9F);
            this.clbChannels24.FormattingEnabled = true;
            this.clbChannels24.Items.AddRange(new object[] {
            "ch1",
            "ch2",
            "ch3",
            "ch4",
            "ch5",
            "ch6",
            "ch7",
            "ch8",
            "ch9",
            "ch10",
            "ch11"});
            this.clbChannels24.Location = new System.Drawing.Point(293, 166);
            this.clbChannels24.MultiColumn = true;
            this.clbChannels24.Name = "clbChannels24";
            this.clbChannels24.Size = new System.Drawing.Size(150, 96);
            this.clbChannels24.TabIndex = 13;
            this.clbChannels24.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbChannels_ItemCheck);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(446, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "5GHz Channels";
            // 
            // clbChannels50
            // 
            this.clbChannels50.CheckOnClick = true;
            this.clbChannels50.ColumnWidth = 56;
            this.clbChannels50.Font = new System.Drawing.Font("Arial", 9F);
            this.clbChannels50.FormattingEnabled = true;
            this.clbChannels50.Items.AddRange(new object[] {
            "ch149",
            "ch151",
            "ch153",
            "ch155",
            "ch157",
            "ch159",
            "ch161",
            "ch165"});
            this.clbChannels50.Location = new System.Drawing.Point(449, 166);
            this.clbChannels50.MultiColumn = true;
            this.clbChannels50.Name = "clbChannels50";
            this.clbChannels50.Size = new System.Drawing.Size(118, 96);
            this.clbChannels50.TabIndex = 14;
            this.clbChannels50.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbChannels_ItemCheck);
            // 
            // frmNetworkSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 330);
            this.ControlBox = false;
            this.Controls.Add(this.grpAP);
            this.Controls.Add(this.pnlUseST2);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkSP";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmNetworkSP_Load);
            this.pnlUseST2.ResumeLayout(false);
            this.pnlUseST2.PerformLayout();
            this.grpAP.ResumeLayout(false);
            this.grpAP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel pnlUseST2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtAPDisable;
        private System.Windows.Forms.RadioButton rbtAPEnable;
        private System.Windows.Forms.GroupBox grpAP;
        private Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox tbxAPGateway;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxAPKey;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbAPSecurity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxAPSSID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox tbxAPSubnet;
        private Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox tbxAPIPAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAPDHCP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxBroadcastSSID;
        private System.Windows.Forms.CheckBox cbxUse5GHz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckedListBox clbChannels24;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckedListBox clbChannels50;
    }
}
