namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmNetworkRecorder
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtST1Disable = new System.Windows.Forms.RadioButton();
            this.rbtST1Enable = new System.Windows.Forms.RadioButton();
            this.grpST1 = new System.Windows.Forms.GroupBox();
            this.grpST1AP = new System.Windows.Forms.GroupBox();
            this.chkSSIDUsingSpecialString = new System.Windows.Forms.CheckBox();
            this.chkKeyUsingSpecialString = new System.Windows.Forms.CheckBox();
            this.tbxST1KeyToBeSet = new System.Windows.Forms.TextBox();
            this.tbxST1KeyToBeReplaced = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbST1Security = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxST1SSIDToBeSet = new System.Windows.Forms.TextBox();
            this.tbxST1SSIDToBeReplaced = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxST1Gateway = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtAPDisable = new System.Windows.Forms.RadioButton();
            this.rbtAPEnable = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxST1Subnet = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.tbxST1IPAddress = new Lorvolin.PRIVATRA.ICV.BWCConfig.IPAddressTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbST1DHCP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbST1Priority = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbCommToVPU = new System.Windows.Forms.ComboBox();
            this.chkSimulRecBtwBWCs = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.grpST1.SuspendLayout();
            this.grpST1AP.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(15, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Use Station Mode1 Switch:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtST1Disable);
            this.panel1.Controls.Add(this.rbtST1Enable);
            this.panel1.Font = new System.Drawing.Font("Arial", 9F);
            this.panel1.Location = new System.Drawing.Point(174, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 27);
            this.panel1.TabIndex = 0;
            // 
            // rbtST1Disable
            // 
            this.rbtST1Disable.AutoSize = true;
            this.rbtST1Disable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtST1Disable.Location = new System.Drawing.Point(92, 3);
            this.rbtST1Disable.Name = "rbtST1Disable";
            this.rbtST1Disable.Size = new System.Drawing.Size(75, 19);
            this.rbtST1Disable.TabIndex = 2;
            this.rbtST1Disable.TabStop = true;
            this.rbtST1Disable.Text = "DISABLE";
            this.rbtST1Disable.UseVisualStyleBackColor = true;
            this.rbtST1Disable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtST1Enable
            // 
            this.rbtST1Enable.AutoSize = true;
            this.rbtST1Enable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtST1Enable.Location = new System.Drawing.Point(3, 3);
            this.rbtST1Enable.Name = "rbtST1Enable";
            this.rbtST1Enable.Size = new System.Drawing.Size(72, 19);
            this.rbtST1Enable.TabIndex = 1;
            this.rbtST1Enable.TabStop = true;
            this.rbtST1Enable.Text = "ENABLE";
            this.rbtST1Enable.UseVisualStyleBackColor = true;
            this.rbtST1Enable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpST1
            // 
            this.grpST1.AutoSize = true;
            this.grpST1.Controls.Add(this.grpST1AP);
            this.grpST1.Controls.Add(this.tbxST1Gateway);
            this.grpST1.Controls.Add(this.label9);
            this.grpST1.Controls.Add(this.panel2);
            this.grpST1.Controls.Add(this.label4);
            this.grpST1.Controls.Add(this.label5);
            this.grpST1.Controls.Add(this.tbxST1Subnet);
            this.grpST1.Controls.Add(this.tbxST1IPAddress);
            this.grpST1.Controls.Add(this.label3);
            this.grpST1.Controls.Add(this.cmbST1DHCP);
            this.grpST1.Controls.Add(this.label2);
            this.grpST1.Controls.Add(this.label14);
            this.grpST1.Controls.Add(this.cmbST1Priority);
            this.grpST1.Font = new System.Drawing.Font("Arial", 9F);
            this.grpST1.Location = new System.Drawing.Point(12, 45);
            this.grpST1.Name = "grpST1";
            this.grpST1.Size = new System.Drawing.Size(577, 362);
            this.grpST1.TabIndex = 0;
            this.grpST1.TabStop = false;
            this.grpST1.Text = "Station Mode1: BWC connects to Recorder";
            // 
            // grpST1AP
            // 
            this.grpST1AP.Controls.Add(this.chkSSIDUsingSpecialString);
            this.grpST1AP.Controls.Add(this.chkKeyUsingSpecialString);
            this.grpST1AP.Controls.Add(this.tbxST1KeyToBeSet);
            this.grpST1AP.Controls.Add(this.tbxST1KeyToBeReplaced);
            this.grpST1AP.Controls.Add(this.label12);
            this.grpST1AP.Controls.Add(this.label13);
            this.grpST1AP.Controls.Add(this.label8);
            this.grpST1AP.Controls.Add(this.cmbST1Security);
            this.grpST1AP.Controls.Add(this.label11);
            this.grpST1AP.Controls.Add(this.label10);
            this.grpST1AP.Controls.Add(this.label6);
            this.grpST1AP.Controls.Add(this.tbxST1SSIDToBeSet);
            this.grpST1AP.Controls.Add(this.tbxST1SSIDToBeReplaced);
            this.grpST1AP.Controls.Add(this.label7);
            this.grpST1AP.Location = new System.Drawing.Point(22, 109);
            this.grpST1AP.Name = "grpST1AP";
            this.grpST1AP.Size = new System.Drawing.Size(548, 233);
            this.grpST1AP.TabIndex = 0;
            this.grpST1AP.TabStop = false;
            this.grpST1AP.Text = "Access Point";
            // 
            // chkSSIDUsingSpecialString
            // 
            this.chkSSIDUsingSpecialString.AutoSize = true;
            this.chkSSIDUsingSpecialString.Location = new System.Drawing.Point(36, 35);
            this.chkSSIDUsingSpecialString.Name = "chkSSIDUsingSpecialString";
            this.chkSSIDUsingSpecialString.Size = new System.Drawing.Size(215, 19);
            this.chkSSIDUsingSpecialString.TabIndex = 9;
            this.chkSSIDUsingSpecialString.Text = "Use Special String \"[#VEHICLEID]\"";
            this.chkSSIDUsingSpecialString.UseVisualStyleBackColor = true;
            this.chkSSIDUsingSpecialString.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkKeyUsingSpecialString
            // 
            this.chkKeyUsingSpecialString.AutoSize = true;
            this.chkKeyUsingSpecialString.Location = new System.Drawing.Point(36, 161);
            this.chkKeyUsingSpecialString.Name = "chkKeyUsingSpecialString";
            this.chkKeyUsingSpecialString.Size = new System.Drawing.Size(215, 19);
            this.chkKeyUsingSpecialString.TabIndex = 13;
            this.chkKeyUsingSpecialString.Text = "Use Special String \"[#VEHICLEID]\"";
            this.chkKeyUsingSpecialString.UseVisualStyleBackColor = true;
            this.chkKeyUsingSpecialString.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxST1KeyToBeSet
            // 
            this.tbxST1KeyToBeSet.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1KeyToBeSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1KeyToBeSet.Location = new System.Drawing.Point(280, 201);
            this.tbxST1KeyToBeSet.MaxLength = 79;
            this.tbxST1KeyToBeSet.Name = "tbxST1KeyToBeSet";
            this.tbxST1KeyToBeSet.ShortcutsEnabled = false;
            this.tbxST1KeyToBeSet.Size = new System.Drawing.Size(238, 21);
            this.tbxST1KeyToBeSet.TabIndex = 15;
            this.tbxST1KeyToBeSet.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxST1KeyToBeReplaced
            // 
            this.tbxST1KeyToBeReplaced.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1KeyToBeReplaced.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1KeyToBeReplaced.Location = new System.Drawing.Point(36, 201);
            this.tbxST1KeyToBeReplaced.MaxLength = 63;
            this.tbxST1KeyToBeReplaced.Name = "tbxST1KeyToBeReplaced";
            this.tbxST1KeyToBeReplaced.ShortcutsEnabled = false;
            this.tbxST1KeyToBeReplaced.Size = new System.Drawing.Size(238, 21);
            this.tbxST1KeyToBeReplaced.TabIndex = 14;
            this.tbxST1KeyToBeReplaced.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F);
            this.label12.Location = new System.Drawing.Point(277, 183);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "Network Key to be Set";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(33, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(169, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Network Key by [#VEHICLEID]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(8, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Network Key";
            // 
            // cmbST1Security
            // 
            this.cmbST1Security.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbST1Security.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbST1Security.FormattingEnabled = true;
            this.cmbST1Security.Items.AddRange(new object[] {
            "WPA-PSK",
            "WPA2-PSK"});
            this.cmbST1Security.Location = new System.Drawing.Point(36, 117);
            this.cmbST1Security.Name = "cmbST1Security";
            this.cmbST1Security.Size = new System.Drawing.Size(238, 23);
            this.cmbST1Security.TabIndex = 12;
            this.cmbST1Security.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(277, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "SSID to be Set";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(33, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 15);
            this.label10.TabIndex = 6;
            this.label10.Text = "SSID by [#VEHICLEID]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(8, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "SSID";
            // 
            // tbxST1SSIDToBeSet
            // 
            this.tbxST1SSIDToBeSet.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1SSIDToBeSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1SSIDToBeSet.Location = new System.Drawing.Point(280, 75);
            this.tbxST1SSIDToBeSet.MaxLength = 47;
            this.tbxST1SSIDToBeSet.Name = "tbxST1SSIDToBeSet";
            this.tbxST1SSIDToBeSet.ShortcutsEnabled = false;
            this.tbxST1SSIDToBeSet.Size = new System.Drawing.Size(238, 21);
            this.tbxST1SSIDToBeSet.TabIndex = 11;
            this.tbxST1SSIDToBeSet.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxST1SSIDToBeReplaced
            // 
            this.tbxST1SSIDToBeReplaced.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1SSIDToBeReplaced.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1SSIDToBeReplaced.Location = new System.Drawing.Point(36, 75);
            this.tbxST1SSIDToBeReplaced.MaxLength = 32;
            this.tbxST1SSIDToBeReplaced.Name = "tbxST1SSIDToBeReplaced";
            this.tbxST1SSIDToBeReplaced.ShortcutsEnabled = false;
            this.tbxST1SSIDToBeReplaced.Size = new System.Drawing.Size(238, 21);
            this.tbxST1SSIDToBeReplaced.TabIndex = 10;
            this.tbxST1SSIDToBeReplaced.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(8, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Security";
            // 
            // tbxST1Gateway
            // 
            this.tbxST1Gateway.AutoSize = true;
            this.tbxST1Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST1Gateway.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST1Gateway.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST1Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST1Gateway.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1Gateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST1Gateway.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1Gateway.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1Gateway.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1Gateway.InvalidEvent = null;
            this.tbxST1Gateway.Location = new System.Drawing.Point(429, 41);
            this.tbxST1Gateway.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST1Gateway.Name = "tbxST1Gateway";
            this.tbxST1Gateway.ReadOnly = false;
            this.tbxST1Gateway.Size = new System.Drawing.Size(141, 28);
            this.tbxST1Gateway.TabIndex = 6;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtAPDisable);
            this.panel2.Controls.Add(this.rbtAPEnable);
            this.panel2.Font = new System.Drawing.Font("Arial", 9F);
            this.panel2.Location = new System.Drawing.Point(144, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(186, 27);
            this.panel2.TabIndex = 0;
            // 
            // rbtAPDisable
            // 
            this.rbtAPDisable.AutoSize = true;
            this.rbtAPDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAPDisable.Location = new System.Drawing.Point(92, 3);
            this.rbtAPDisable.Name = "rbtAPDisable";
            this.rbtAPDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtAPDisable.TabIndex = 8;
            this.rbtAPDisable.TabStop = true;
            this.rbtAPDisable.Text = "DISABLE";
            this.rbtAPDisable.UseVisualStyleBackColor = true;
            this.rbtAPDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtAPEnable
            // 
            this.rbtAPEnable.AutoSize = true;
            this.rbtAPEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAPEnable.Location = new System.Drawing.Point(3, 3);
            this.rbtAPEnable.Name = "rbtAPEnable";
            this.rbtAPEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtAPEnable.TabIndex = 7;
            this.rbtAPEnable.TabStop = true;
            this.rbtAPEnable.Text = "ENABLE";
            this.rbtAPEnable.UseVisualStyleBackColor = true;
            this.rbtAPEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(19, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Access Point Setting";
            // 
            // tbxST1Subnet
            // 
            this.tbxST1Subnet.AutoSize = true;
            this.tbxST1Subnet.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST1Subnet.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST1Subnet.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST1Subnet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST1Subnet.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1Subnet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST1Subnet.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1Subnet.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1Subnet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1Subnet.InvalidEvent = null;
            this.tbxST1Subnet.Location = new System.Drawing.Point(282, 41);
            this.tbxST1Subnet.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST1Subnet.Name = "tbxST1Subnet";
            this.tbxST1Subnet.ReadOnly = false;
            this.tbxST1Subnet.Size = new System.Drawing.Size(141, 28);
            this.tbxST1Subnet.TabIndex = 5;
            // 
            // tbxST1IPAddress
            // 
            this.tbxST1IPAddress.AutoSize = true;
            this.tbxST1IPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST1IPAddress.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST1IPAddress.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST1IPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST1IPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST1IPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST1IPAddress.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1IPAddress.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST1IPAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST1IPAddress.InvalidEvent = null;
            this.tbxST1IPAddress.Location = new System.Drawing.Point(135, 41);
            this.tbxST1IPAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST1IPAddress.Name = "tbxST1IPAddress";
            this.tbxST1IPAddress.ReadOnly = false;
            this.tbxST1IPAddress.Size = new System.Drawing.Size(141, 28);
            this.tbxST1IPAddress.TabIndex = 4;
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
            // cmbST1DHCP
            // 
            this.cmbST1DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbST1DHCP.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbST1DHCP.FormattingEnabled = true;
            this.cmbST1DHCP.Items.AddRange(new object[] {
            "OFF",
            "Client"});
            this.cmbST1DHCP.Location = new System.Drawing.Point(22, 42);
            this.cmbST1DHCP.Name = "cmbST1DHCP";
            this.cmbST1DHCP.Size = new System.Drawing.Size(106, 23);
            this.cmbST1DHCP.TabIndex = 3;
            this.cmbST1DHCP.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(19, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "DHCP";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(345, 86);
            this.label14.Name = "label14";
            this.label14.TabIndex = 12;
            this.label14.Text = "Connection Order";
            // 
            // cmbST1Priority
            // 
            this.cmbST1Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbST1Priority.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbST1Priority.FormattingEnabled = true;
            this.cmbST1Priority.Items.AddRange(new object[] {
            "Descending",
            "Signal Level"});
            this.cmbST1Priority.Location = new System.Drawing.Point(460, 81);
            this.cmbST1Priority.Name = "cmbST1Priority";
            this.cmbST1Priority.Size = new System.Drawing.Size(110, 23);
            this.cmbST1Priority.TabIndex = 13;
            this.cmbST1Priority.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.Location = new System.Drawing.Point(15, 417);
            this.label15.Name = "label15";
            this.label15.TabIndex = 3;
            this.label15.Text = "Communication with Recorder:";
            // 
            // cmbCommToVPU
            // 
            this.cmbCommToVPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommToVPU.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbCommToVPU.FormattingEnabled = true;
            this.cmbCommToVPU.Items.AddRange(new object[] {
            "OFF",
            "VPU",
            "CTB"});
            this.cmbCommToVPU.Location = new System.Drawing.Point(200, 412);
            this.cmbCommToVPU.Name = "cmbCommToVPU";
            this.cmbCommToVPU.Size = new System.Drawing.Size(106, 23);
            this.cmbCommToVPU.TabIndex = 4;
            this.cmbCommToVPU.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkSimulRecBtwBWCs
            // 
            this.chkSimulRecBtwBWCs.AutoSize = true;
            this.chkSimulRecBtwBWCs.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSimulRecBtwBWCs.Location = new System.Drawing.Point(330, 415);
            this.chkSimulRecBtwBWCs.Name = "chkSimulRecBtwBWCs";
            this.chkSimulRecBtwBWCs.TabIndex = 5;
            this.chkSimulRecBtwBWCs.Text = "Simultaneous Recording between BWCs";
            this.chkSimulRecBtwBWCs.UseVisualStyleBackColor = true;
            this.chkSimulRecBtwBWCs.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // frmNetworkRecorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 447);
            this.ControlBox = false;
            this.Controls.Add(this.grpST1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbCommToVPU);
            this.Controls.Add(this.chkSimulRecBtwBWCs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkRecorder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmNetworkRecorder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpST1.ResumeLayout(false);
            this.grpST1.PerformLayout();
            this.grpST1AP.ResumeLayout(false);
            this.grpST1AP.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtST1Disable;
        private System.Windows.Forms.RadioButton rbtST1Enable;
        private System.Windows.Forms.GroupBox grpST1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbST1DHCP;
        private System.Windows.Forms.Label label2;
        private IPAddressTextBox tbxST1IPAddress;
        private System.Windows.Forms.Label label4;
        private IPAddressTextBox tbxST1Subnet;
        private System.Windows.Forms.TextBox tbxST1KeyToBeReplaced;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbST1Security;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxST1SSIDToBeReplaced;
        private System.Windows.Forms.Label label6;
        private IPAddressTextBox tbxST1Gateway;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpST1AP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtAPDisable;
        private System.Windows.Forms.RadioButton rbtAPEnable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxST1SSIDToBeSet;
        private System.Windows.Forms.TextBox tbxST1KeyToBeSet;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkKeyUsingSpecialString;
        private System.Windows.Forms.CheckBox chkSSIDUsingSpecialString;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbST1Priority;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbCommToVPU;
        private System.Windows.Forms.CheckBox chkSimulRecBtwBWCs;
    }
}
