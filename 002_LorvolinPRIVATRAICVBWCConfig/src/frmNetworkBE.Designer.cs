using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmNetworkBE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new GroupBox();
            this.label58 = new Label();
            this.cmbUEMSVersion = new ComboBox();
            this.label12 = new Label();
            this.panel1 = new Panel();
            this.tbxPreferredDNS = new IPAddressTextBox();
            this.label8 = new Label();
            this.label10 = new Label();
            this.tbxAlternateDNS = new IPAddressTextBox();
            this.label4 = new Label();
            this.cmbDNSOption = new ComboBox();
            this.rbtSpecifyDNS = new RadioButton();
            this.rbtObtainDNS = new RadioButton();
            this.rbtNoDNSUse = new RadioButton();
            this.grpST3 = new GroupBox();
            this.pnlST3 = new Panel();
            this.pnlST3IPAddrAssign = new Panel();
            this.rbtUseStaticST3 = new RadioButton();
            this.rbtUseDHCPST3 = new RadioButton();
            this.btnAPMoveDownS = new Button();
            this.btnAPMoveUpS = new Button();
            this.btnAPPropertyS = new Button();
            this.lstAccessPointListS = new ListBox();
            this.label22 = new Label();
            this.cmbAccessPointPriorityS = new ComboBox();
            this.label27 = new Label();
            this.label28 = new Label();
            this.tbxST3Gateway = new IPAddressTextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.tbxST3Subnet = new IPAddressTextBox();
            this.tbxST3IPAddress = new IPAddressTextBox();
            this.label31 = new Label();
            this.label32 = new Label();
            this.pnlUseST3 = new Panel();
            this.label33 = new Label();
            this.rbtST3Disable = new RadioButton();
            this.rbtST3Enable = new RadioButton();
            this.grpServers = new GroupBox();
            this.label59 = new Label();
            this.nudPollingInterval = new NumericUpDown();
            this.label2 = new Label();
            this.label19 = new Label();
            this.btnBESDelete = new Button();
            this.tbxBESAddressLastOctet = new TextBox();
            this.tbxBESAddress = new TextBox();
            this.label34 = new Label();
            this.label15 = new Label();
            this.btnBESMoveDown = new Button();
            this.btnBESMoveUp = new Button();
            this.btnBESUpdate = new Button();
            this.lstBESList = new ListBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.btnBESAdd = new Button();
            this.pnlBESS = new Panel();
            this.label3 = new Label();
            this.btnBESSDelete = new Button();
            this.tbxBESSAddress = new TextBox();
            this.btnBESSMoveDown = new Button();
            this.btnBESSMoveUp = new Button();
            this.btnBESSUpdate = new Button();
            this.lstBESSList = new ListBox();
            this.label20 = new Label();
            this.btnBESSAdd = new Button();
            this.groupBox2 = new GroupBox();
            this.pnlLANIPAddrAssign = new Panel();
            this.rbtUseStaticLAN = new RadioButton();
            this.rbtUseDHCPLAN = new RadioButton();
            this.tbxLANGateway = new IPAddressTextBox();
            this.label23 = new Label();
            this.label24 = new Label();
            this.tbxLANSubnet = new IPAddressTextBox();
            this.tbxLANIPAddress = new IPAddressTextBox();
            this.label25 = new Label();
            this.label26 = new Label();
            this.cbxForceST2MK3 = new CheckBox();
            this.grpST2 = new GroupBox();
            this.pnlST2 = new Panel();
            this.pnlST2IPAddrAssign = new Panel();
            this.rbtUseStaticST2 = new RadioButton();
            this.rbtUseDHCPST2 = new RadioButton();
            this.btnAPMoveDown = new Button();
            this.btnAPMoveUp = new Button();
            this.btnAPProperty = new Button();
            this.lstAccessPointList = new ListBox();
            this.label14 = new Label();
            this.cmbAccessPointPriority = new ComboBox();
            this.label13 = new Label();
            this.label11 = new Label();
            this.tbxST2Gateway = new IPAddressTextBox();
            this.label9 = new Label();
            this.label5 = new Label();
            this.tbxST2Subnet = new IPAddressTextBox();
            this.tbxST2IPAddress = new IPAddressTextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.pnlUseST2 = new Panel();
            this.label1 = new Label();
            this.rbtST2Disable = new RadioButton();
            this.rbtST2Enable = new RadioButton();
            this.grpUEMS2 = new GroupBox();
            this.pnlServerCertVerify = new Panel();
            this.cbRejectSelfSignedCert = new CheckBox();
            this.rbtServerCertVerify = new RadioButton();
            this.cbVerifyFqdn = new CheckBox();
            this.rbtServerCertDisregard = new RadioButton();
            this.label40 = new Label();
            this.cbUploadWhenDocked = new CheckBox();
            this.label60 = new Label();
            this.label56 = new Label();
            this.tbxServerPort = new TextBox();
            this.pnlNotification = new Panel();
            this.tbxDisplacement = new TextBox();
            this.lblDistanceUnit = new Label();
            this.nudNotifyPeriod = new NumericUpDown();
            this.label46 = new Label();
            this.label52 = new Label();
            this.label54 = new Label();
            this.label57 = new Label();
            this.pnlProxy = new Panel();
            this.tbxProxyAuthPass = new TextBox();
            this.label49 = new Label();
            this.tbxProxyAuthID = new TextBox();
            this.label51 = new Label();
            this.tbxProxyPort = new TextBox();
            this.label48 = new Label();
            this.tbxProxyAddress = new TextBox();
            this.label47 = new Label();
            this.cbxShowProxyPassword = new CheckBox();
            this.panel3 = new Panel();
            this.rbtRTLocateOff = new RadioButton();
            this.rbtRTLocateOn = new RadioButton();
            this.label55 = new Label();
            this.label45 = new Label();
            this.label42 = new Label();
            this.tbxServerAuthPass = new TextBox();
            this.label41 = new Label();
            this.tbxServerAuthID = new TextBox();
            this.label39 = new Label();
            this.nudHeartbeat = new NumericUpDown();
            this.label37 = new Label();
            this.tbxServerURL = new TextBox();
            this.tbxCustomerID = new TextBox();
            this.panel2 = new Panel();
            this.rbtProxyNo = new RadioButton();
            this.rbtProxyYes = new RadioButton();
            this.label18 = new Label();
            this.label21 = new Label();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label38 = new Label();
            this.cbxShowServerPassword = new CheckBox();
            this.label62 = new Label();
            this.tbxFallbackPort = new TextBox();
            this.label44 = new Label();
            this.label53 = new Label();
            this.tbxFallbackURL = new TextBox();
            this.label43 = new Label();
            this.label61 = new Label();
            this.grpMTUSize = new GroupBox();
            this.label50 = new Label();
            this.cmbMTUEither = new ComboBox();
            this.cmbMTUOption = new ComboBox();
            this.label64 = new Label();
            this.timerTweek = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpST3.SuspendLayout();
            this.pnlST3.SuspendLayout();
            this.pnlST3IPAddrAssign.SuspendLayout();
            this.pnlUseST3.SuspendLayout();
            this.grpServers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingInterval)).BeginInit();
            this.pnlBESS.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlLANIPAddrAssign.SuspendLayout();
            this.grpST2.SuspendLayout();
            this.pnlST2.SuspendLayout();
            this.pnlST2IPAddrAssign.SuspendLayout();
            this.pnlUseST2.SuspendLayout();
            this.grpUEMS2.SuspendLayout();
            this.pnlServerCertVerify.SuspendLayout();
            this.pnlNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNotifyPeriod)).BeginInit();
            this.pnlProxy.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartbeat)).BeginInit();
            this.panel2.SuspendLayout();
            this.grpMTUSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.cmbUEMSVersion);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cmbDNSOption);
            this.groupBox3.Controls.Add(this.rbtSpecifyDNS);
            this.groupBox3.Controls.Add(this.rbtObtainDNS);
            this.groupBox3.Controls.Add(this.rbtNoDNSUse);
            this.groupBox3.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new Point(342, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(312, 142);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "System Configuration";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label58
            // 
            this.label58.BorderStyle = BorderStyle.Fixed3D;
            this.label58.Font = new Font("Arial", 9F);
            this.label58.Location = new Point(13, 129);
            this.label58.Name = "label58";
            this.label58.Size = new Size(290, 2);
            this.label58.TabIndex = 90;
            this.label58.Visible = false;
            // 
            // cmbUEMSVersion
            // 
            this.cmbUEMSVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUEMSVersion.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbUEMSVersion.FormattingEnabled = true;
            this.cmbUEMSVersion.Items.AddRange(new object[] {
            "Legacy System (UEMS1)",
            "Cloud / Enterprise Edition"});
            this.cmbUEMSVersion.Location = new Point(97, 136);
            this.cmbUEMSVersion.Name = "cmbUEMSVersion";
            this.cmbUEMSVersion.Size = new Size(205, 26);
            this.cmbUEMSVersion.TabIndex = 54;
            this.cmbUEMSVersion.Visible = false;
            this.cmbUEMSVersion.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(11, 142);
            this.label12.Name = "label12";
            this.label12.Size = new Size(87, 18);
            this.label12.TabIndex = 53;
            this.label12.Text = "UEMS Verion";
            this.label12.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbxPreferredDNS);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tbxAlternateDNS);
            this.panel1.Location = new Point(14, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(288, 69);
            this.panel1.TabIndex = 52;
            // 
            // tbxPreferredDNS
            // 
            this.tbxPreferredDNS.AutoSize = true;
            this.tbxPreferredDNS.BackColor = SystemColors.Window;
            this.tbxPreferredDNS.BackColorInDisabled = SystemColors.Control;
            this.tbxPreferredDNS.BackColorInEnabled = SystemColors.Window;
            this.tbxPreferredDNS.BorderStyle = BorderStyle.FixedSingle;
            this.tbxPreferredDNS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxPreferredDNS.ForeColor = SystemColors.ControlText;
            this.tbxPreferredDNS.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxPreferredDNS.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxPreferredDNS.ImeMode = ImeMode.Disable;
            this.tbxPreferredDNS.InvalidEvent = null;
            this.tbxPreferredDNS.IsChangingColor = false;
            this.tbxPreferredDNS.Location = new Point(83, 6);
            this.tbxPreferredDNS.Margin = new Padding(4);
            this.tbxPreferredDNS.Name = "tbxPreferredDNS";
            this.tbxPreferredDNS.ReadOnly = false;
            this.tbxPreferredDNS.Size = new Size(144, 27);
            this.tbxPreferredDNS.TabIndex = 175;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(14, 9);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 18);
            this.label8.TabIndex = 25;
            this.label8.Text = "Preferred";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(13, 37);
            this.label10.Name = "label10";
            this.label10.Size = new Size(67, 18);
            this.label10.TabIndex = 24;
            this.label10.Text = "Alternate";
            // 
            // tbxAlternateDNS
            // 
            this.tbxAlternateDNS.AutoSize = true;
            this.tbxAlternateDNS.BackColor = SystemColors.Window;
            this.tbxAlternateDNS.BackColorInDisabled = SystemColors.Control;
            this.tbxAlternateDNS.BackColorInEnabled = SystemColors.Window;
            this.tbxAlternateDNS.BorderStyle = BorderStyle.FixedSingle;
            this.tbxAlternateDNS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxAlternateDNS.ForeColor = SystemColors.ControlText;
            this.tbxAlternateDNS.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxAlternateDNS.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxAlternateDNS.ImeMode = ImeMode.Disable;
            this.tbxAlternateDNS.InvalidEvent = null;
            this.tbxAlternateDNS.IsChangingColor = false;
            this.tbxAlternateDNS.Location = new Point(83, 34);
            this.tbxAlternateDNS.Margin = new Padding(4);
            this.tbxAlternateDNS.Name = "tbxAlternateDNS";
            this.tbxAlternateDNS.ReadOnly = false;
            this.tbxAlternateDNS.Size = new Size(144, 27);
            this.tbxAlternateDNS.TabIndex = 176;
            this.tbxAlternateDNS.Tag = "GW";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(11, 30);
            this.label4.Name = "label4";
            this.label4.Size = new Size(34, 18);
            this.label4.TabIndex = 51;
            this.label4.Text = "DNS";
            // 
            // cmbDNSOption
            // 
            this.cmbDNSOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDNSOption.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbDNSOption.FormattingEnabled = true;
            this.cmbDNSOption.Items.AddRange(new object[] {
            "Don't use DNS",
            "Obain DNS server automatically",
            "Use DNS server specified below:"});
            this.cmbDNSOption.Location = new Point(54, 27);
            this.cmbDNSOption.Name = "cmbDNSOption";
            this.cmbDNSOption.Size = new Size(248, 26);
            this.cmbDNSOption.TabIndex = 174;
            this.cmbDNSOption.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtSpecifyDNS
            // 
            this.rbtSpecifyDNS.AutoSize = true;
            this.rbtSpecifyDNS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtSpecifyDNS.Location = new Point(300, 57);
            this.rbtSpecifyDNS.Name = "rbtSpecifyDNS";
            this.rbtSpecifyDNS.Size = new Size(276, 22);
            this.rbtSpecifyDNS.TabIndex = 30;
            this.rbtSpecifyDNS.Text = "Use the following DNS server IP address:";
            this.rbtSpecifyDNS.UseVisualStyleBackColor = true;
            this.rbtSpecifyDNS.Visible = false;
            this.rbtSpecifyDNS.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtObtainDNS
            // 
            this.rbtObtainDNS.AutoSize = true;
            this.rbtObtainDNS.Checked = true;
            this.rbtObtainDNS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtObtainDNS.Location = new Point(300, 41);
            this.rbtObtainDNS.Name = "rbtObtainDNS";
            this.rbtObtainDNS.Size = new Size(276, 22);
            this.rbtObtainDNS.TabIndex = 27;
            this.rbtObtainDNS.TabStop = true;
            this.rbtObtainDNS.Text = "Obtain DNS server address automatically";
            this.rbtObtainDNS.UseVisualStyleBackColor = true;
            this.rbtObtainDNS.Visible = false;
            this.rbtObtainDNS.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtNoDNSUse
            // 
            this.rbtNoDNSUse.AutoSize = true;
            this.rbtNoDNSUse.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtNoDNSUse.Location = new Point(300, 25);
            this.rbtNoDNSUse.Name = "rbtNoDNSUse";
            this.rbtNoDNSUse.Size = new Size(113, 22);
            this.rbtNoDNSUse.TabIndex = 26;
            this.rbtNoDNSUse.Text = "Don't use DNS";
            this.rbtNoDNSUse.UseVisualStyleBackColor = true;
            this.rbtNoDNSUse.Visible = false;
            this.rbtNoDNSUse.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpST3
            // 
            this.grpST3.Controls.Add(this.pnlST3);
            this.grpST3.Controls.Add(this.pnlUseST3);
            this.grpST3.Enabled = false;
            this.grpST3.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpST3.Location = new Point(841, 290);
            this.grpST3.Name = "grpST3";
            this.grpST3.Size = new Size(312, 301);
            this.grpST3.TabIndex = 7;
            this.grpST3.TabStop = false;
            this.grpST3.Text = "Wireless LAN for Live Streaming (ST3)";
            this.grpST3.Visible = false;
            this.grpST3.Enter += new System.EventHandler(this.grpST3_Enter);
            // 
            // pnlST3
            // 
            this.pnlST3.Controls.Add(this.pnlST3IPAddrAssign);
            this.pnlST3.Controls.Add(this.btnAPMoveDownS);
            this.pnlST3.Controls.Add(this.btnAPMoveUpS);
            this.pnlST3.Controls.Add(this.btnAPPropertyS);
            this.pnlST3.Controls.Add(this.lstAccessPointListS);
            this.pnlST3.Controls.Add(this.label22);
            this.pnlST3.Controls.Add(this.cmbAccessPointPriorityS);
            this.pnlST3.Controls.Add(this.label27);
            this.pnlST3.Controls.Add(this.label28);
            this.pnlST3.Controls.Add(this.tbxST3Gateway);
            this.pnlST3.Controls.Add(this.label29);
            this.pnlST3.Controls.Add(this.label30);
            this.pnlST3.Controls.Add(this.tbxST3Subnet);
            this.pnlST3.Controls.Add(this.tbxST3IPAddress);
            this.pnlST3.Controls.Add(this.label31);
            this.pnlST3.Controls.Add(this.label32);
            this.pnlST3.Location = new Point(6, 41);
            this.pnlST3.Name = "pnlST3";
            this.pnlST3.Size = new Size(300, 252);
            this.pnlST3.TabIndex = 57;
            // 
            // pnlST3IPAddrAssign
            // 
            this.pnlST3IPAddrAssign.Controls.Add(this.rbtUseStaticST3);
            this.pnlST3IPAddrAssign.Controls.Add(this.rbtUseDHCPST3);
            this.pnlST3IPAddrAssign.Enabled = false;
            this.pnlST3IPAddrAssign.Font = new Font("Arial", 9F);
            this.pnlST3IPAddrAssign.Location = new Point(98, 131);
            this.pnlST3IPAddrAssign.Name = "pnlST3IPAddrAssign";
            this.pnlST3IPAddrAssign.Size = new Size(196, 27);
            this.pnlST3IPAddrAssign.TabIndex = 37;
            // 
            // rbtUseStaticST3
            // 
            this.rbtUseStaticST3.AutoSize = true;
            this.rbtUseStaticST3.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseStaticST3.Location = new Point(70, 3);
            this.rbtUseStaticST3.Name = "rbtUseStaticST3";
            this.rbtUseStaticST3.Size = new Size(118, 22);
            this.rbtUseStaticST3.TabIndex = 8;
            this.rbtUseStaticST3.Text = "Manual (Static)";
            this.rbtUseStaticST3.UseVisualStyleBackColor = true;
            this.rbtUseStaticST3.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtUseDHCPST3
            // 
            this.rbtUseDHCPST3.AutoSize = true;
            this.rbtUseDHCPST3.Checked = true;
            this.rbtUseDHCPST3.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseDHCPST3.Location = new Point(3, 3);
            this.rbtUseDHCPST3.Name = "rbtUseDHCPST3";
            this.rbtUseDHCPST3.Size = new Size(60, 22);
            this.rbtUseDHCPST3.TabIndex = 7;
            this.rbtUseDHCPST3.TabStop = true;
            this.rbtUseDHCPST3.Text = "DHCP";
            this.rbtUseDHCPST3.UseVisualStyleBackColor = true;
            this.rbtUseDHCPST3.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // btnAPMoveDownS
            // 
            this.btnAPMoveDownS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPMoveDownS.Location = new Point(233, 62);
            this.btnAPMoveDownS.Name = "btnAPMoveDownS";
            this.btnAPMoveDownS.Size = new Size(58, 25);
            this.btnAPMoveDownS.TabIndex = 27;
            this.btnAPMoveDownS.Text = "Down";
            this.btnAPMoveDownS.UseVisualStyleBackColor = true;
            this.btnAPMoveDownS.Click += new System.EventHandler(this.btnAPMoveDown_Click);
            // 
            // btnAPMoveUpS
            // 
            this.btnAPMoveUpS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPMoveUpS.Location = new Point(233, 31);
            this.btnAPMoveUpS.Name = "btnAPMoveUpS";
            this.btnAPMoveUpS.Size = new Size(58, 25);
            this.btnAPMoveUpS.TabIndex = 26;
            this.btnAPMoveUpS.Text = "Up";
            this.btnAPMoveUpS.UseVisualStyleBackColor = true;
            this.btnAPMoveUpS.Click += new System.EventHandler(this.btnAPMoveUp_Click);
            // 
            // btnAPPropertyS
            // 
            this.btnAPPropertyS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPPropertyS.Location = new Point(18, 101);
            this.btnAPPropertyS.Name = "btnAPPropertyS";
            this.btnAPPropertyS.Size = new Size(84, 25);
            this.btnAPPropertyS.TabIndex = 25;
            this.btnAPPropertyS.Text = "Property";
            this.btnAPPropertyS.UseVisualStyleBackColor = true;
            this.btnAPPropertyS.Click += new System.EventHandler(this.btnAPProperty_Click);
            // 
            // lstAccessPointListS
            // 
            this.lstAccessPointListS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstAccessPointListS.FormattingEnabled = true;
            this.lstAccessPointListS.ItemHeight = 18;
            this.lstAccessPointListS.Location = new Point(11, 22);
            this.lstAccessPointListS.Name = "lstAccessPointListS";
            this.lstAccessPointListS.Size = new Size(218, 76);
            this.lstAccessPointListS.TabIndex = 24;
            this.lstAccessPointListS.SelectedIndexChanged += new System.EventHandler(this.lstAccessPointList_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new Point(6, 5);
            this.label22.Name = "label22";
            this.label22.Size = new Size(91, 18);
            this.label22.TabIndex = 0;
            this.label22.Text = "Access Points";
            // 
            // cmbAccessPointPriorityS
            // 
            this.cmbAccessPointPriorityS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccessPointPriorityS.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccessPointPriorityS.FormattingEnabled = true;
            this.cmbAccessPointPriorityS.Items.AddRange(new object[] {
            "Descending",
            "Signal Level"});
            this.cmbAccessPointPriorityS.Location = new Point(176, 100);
            this.cmbAccessPointPriorityS.Name = "cmbAccessPointPriorityS";
            this.cmbAccessPointPriorityS.Size = new Size(115, 26);
            this.cmbAccessPointPriorityS.TabIndex = 23;
            this.cmbAccessPointPriorityS.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Point(118, 103);
            this.label27.Name = "label27";
            this.label27.Size = new Size(54, 18);
            this.label27.TabIndex = 0;
            this.label27.Text = "Priority";
            // 
            // label28
            // 
            this.label28.BorderStyle = BorderStyle.Fixed3D;
            this.label28.Font = new Font("Arial", 9F);
            this.label28.Location = new Point(4, 129);
            this.label28.Name = "label28";
            this.label28.Size = new Size(290, 2);
            this.label28.TabIndex = 0;
            // 
            // tbxST3Gateway
            // 
            this.tbxST3Gateway.AutoSize = true;
            this.tbxST3Gateway.BackColor = SystemColors.Window;
            this.tbxST3Gateway.BackColorInDisabled = SystemColors.Control;
            this.tbxST3Gateway.BackColorInEnabled = SystemColors.Window;
            this.tbxST3Gateway.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST3Gateway.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST3Gateway.ForeColor = SystemColors.ControlText;
            this.tbxST3Gateway.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST3Gateway.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST3Gateway.ImeMode = ImeMode.Disable;
            this.tbxST3Gateway.InvalidEvent = null;
            this.tbxST3Gateway.IsChangingColor = false;
            this.tbxST3Gateway.Location = new Point(97, 220);
            this.tbxST3Gateway.Margin = new Padding(4);
            this.tbxST3Gateway.Name = "tbxST3Gateway";
            this.tbxST3Gateway.ReadOnly = false;
            this.tbxST3Gateway.Size = new Size(141, 27);
            this.tbxST3Gateway.TabIndex = 18;
            this.tbxST3Gateway.Tag = "GW";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(8, 224);
            this.label29.Name = "label29";
            this.label29.Size = new Size(62, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "Gateway";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new Point(8, 196);
            this.label30.Name = "label30";
            this.label30.Size = new Size(87, 18);
            this.label30.TabIndex = 0;
            this.label30.Text = "Subnet Mask";
            // 
            // tbxST3Subnet
            // 
            this.tbxST3Subnet.AutoSize = true;
            this.tbxST3Subnet.BackColor = SystemColors.Window;
            this.tbxST3Subnet.BackColorInDisabled = SystemColors.Control;
            this.tbxST3Subnet.BackColorInEnabled = SystemColors.Window;
            this.tbxST3Subnet.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST3Subnet.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST3Subnet.ForeColor = SystemColors.ControlText;
            this.tbxST3Subnet.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST3Subnet.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST3Subnet.ImeMode = ImeMode.Disable;
            this.tbxST3Subnet.InvalidEvent = null;
            this.tbxST3Subnet.IsChangingColor = false;
            this.tbxST3Subnet.Location = new Point(97, 190);
            this.tbxST3Subnet.Margin = new Padding(4);
            this.tbxST3Subnet.Name = "tbxST3Subnet";
            this.tbxST3Subnet.ReadOnly = false;
            this.tbxST3Subnet.Size = new Size(141, 27);
            this.tbxST3Subnet.TabIndex = 17;
            // 
            // tbxST3IPAddress
            // 
            this.tbxST3IPAddress.AutoSize = true;
            this.tbxST3IPAddress.BackColor = SystemColors.Window;
            this.tbxST3IPAddress.BackColorInDisabled = SystemColors.Control;
            this.tbxST3IPAddress.BackColorInEnabled = SystemColors.Window;
            this.tbxST3IPAddress.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST3IPAddress.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST3IPAddress.ForeColor = SystemColors.ControlText;
            this.tbxST3IPAddress.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST3IPAddress.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST3IPAddress.ImeMode = ImeMode.Disable;
            this.tbxST3IPAddress.InvalidEvent = null;
            this.tbxST3IPAddress.IsChangingColor = false;
            this.tbxST3IPAddress.Location = new Point(97, 161);
            this.tbxST3IPAddress.Margin = new Padding(4);
            this.tbxST3IPAddress.Name = "tbxST3IPAddress";
            this.tbxST3IPAddress.ReadOnly = false;
            this.tbxST3IPAddress.Size = new Size(141, 27);
            this.tbxST3IPAddress.TabIndex = 16;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(8, 165);
            this.label31.Name = "label31";
            this.label31.Size = new Size(73, 18);
            this.label31.TabIndex = 0;
            this.label31.Text = "IP Address";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(8, 136);
            this.label32.Name = "label32";
            this.label32.Size = new Size(82, 18);
            this.label32.TabIndex = 0;
            this.label32.Text = "Assigned by";
            // 
            // pnlUseST3
            // 
            this.pnlUseST3.AutoSize = true;
            this.pnlUseST3.Controls.Add(this.label33);
            this.pnlUseST3.Controls.Add(this.rbtST3Disable);
            this.pnlUseST3.Controls.Add(this.rbtST3Enable);
            this.pnlUseST3.Font = new Font("Arial", 9F);
            this.pnlUseST3.Location = new Point(6, 18);
            this.pnlUseST3.Name = "pnlUseST3";
            this.pnlUseST3.Size = new Size(263, 28);
            this.pnlUseST3.TabIndex = 8;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(8, 5);
            this.label33.Name = "label33";
            this.label33.Size = new Size(85, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "ST3 Function";
            // 
            // rbtST3Disable
            // 
            this.rbtST3Disable.AutoSize = true;
            this.rbtST3Disable.Checked = true;
            this.rbtST3Disable.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtST3Disable.Location = new Point(176, 3);
            this.rbtST3Disable.Name = "rbtST3Disable";
            this.rbtST3Disable.Size = new Size(80, 22);
            this.rbtST3Disable.TabIndex = 2;
            this.rbtST3Disable.TabStop = true;
            this.rbtST3Disable.Text = "Disabled";
            this.rbtST3Disable.UseVisualStyleBackColor = true;
            this.rbtST3Disable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtST3Enable
            // 
            this.rbtST3Enable.AutoSize = true;
            this.rbtST3Enable.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtST3Enable.Location = new Point(93, 3);
            this.rbtST3Enable.Name = "rbtST3Enable";
            this.rbtST3Enable.Size = new Size(76, 22);
            this.rbtST3Enable.TabIndex = 1;
            this.rbtST3Enable.Text = "Enabled";
            this.rbtST3Enable.UseVisualStyleBackColor = true;
            this.rbtST3Enable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpServers
            // 
            this.grpServers.Controls.Add(this.label59);
            this.grpServers.Controls.Add(this.nudPollingInterval);
            this.grpServers.Controls.Add(this.label2);
            this.grpServers.Controls.Add(this.label19);
            this.grpServers.Controls.Add(this.btnBESDelete);
            this.grpServers.Controls.Add(this.tbxBESAddressLastOctet);
            this.grpServers.Controls.Add(this.tbxBESAddress);
            this.grpServers.Controls.Add(this.label34);
            this.grpServers.Controls.Add(this.label15);
            this.grpServers.Controls.Add(this.btnBESMoveDown);
            this.grpServers.Controls.Add(this.btnBESMoveUp);
            this.grpServers.Controls.Add(this.btnBESUpdate);
            this.grpServers.Controls.Add(this.lstBESList);
            this.grpServers.Controls.Add(this.label17);
            this.grpServers.Controls.Add(this.label16);
            this.grpServers.Controls.Add(this.btnBESAdd);
            this.grpServers.Controls.Add(this.pnlBESS);
            this.grpServers.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpServers.Location = new Point(342, 227);
            this.grpServers.Name = "grpServers";
            this.grpServers.Size = new Size(312, 277);
            this.grpServers.TabIndex = 6;
            this.grpServers.TabStop = false;
            this.grpServers.Text = "Legacy System (UEMS) Settings";
            // 
            // label59
            // 
            this.label59.BorderStyle = BorderStyle.Fixed3D;
            this.label59.Font = new Font("Arial", 9F);
            this.label59.Location = new Point(11, 218);
            this.label59.Name = "label59";
            this.label59.Size = new Size(290, 2);
            this.label59.TabIndex = 90;
            // 
            // nudPollingInterval
            // 
            this.nudPollingInterval.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudPollingInterval.Location = new Point(162, 222);
            this.nudPollingInterval.Maximum = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.nudPollingInterval.Name = "nudPollingInterval";
            this.nudPollingInterval.Size = new Size(52, 26);
            this.nudPollingInterval.TabIndex = 182;
            this.nudPollingInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPollingInterval.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(11, 158);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 18);
            this.label2.TabIndex = 76;
            this.label2.Text = "Selected>";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(194, 158);
            this.label19.Name = "label19";
            this.label19.Size = new Size(13, 18);
            this.label19.TabIndex = 73;
            this.label19.Text = "-";
            // 
            // btnBESDelete
            // 
            this.btnBESDelete.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESDelete.Location = new Point(167, 183);
            this.btnBESDelete.Name = "btnBESDelete";
            this.btnBESDelete.Size = new Size(74, 25);
            this.btnBESDelete.TabIndex = 181;
            this.btnBESDelete.Text = "Delete";
            this.btnBESDelete.UseVisualStyleBackColor = true;
            this.btnBESDelete.Click += new System.EventHandler(this.btnBESDelete_Click);
            // 
            // tbxBESAddressLastOctet
            // 
            this.tbxBESAddressLastOctet.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxBESAddressLastOctet.Location = new Point(207, 154);
            this.tbxBESAddressLastOctet.Name = "tbxBESAddressLastOctet";
            this.tbxBESAddressLastOctet.Size = new Size(36, 26);
            this.tbxBESAddressLastOctet.TabIndex = 179;
            this.tbxBESAddressLastOctet.TextChanged += new System.EventHandler(this.tbxBESAddress_TextChanged);
            // 
            // tbxBESAddress
            // 
            this.tbxBESAddress.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxBESAddress.Location = new Point(82, 154);
            this.tbxBESAddress.Name = "tbxBESAddress";
            this.tbxBESAddress.Size = new Size(110, 26);
            this.tbxBESAddress.TabIndex = 178;
            this.tbxBESAddress.TextChanged += new System.EventHandler(this.tbxBESAddress_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(218, 224);
            this.label34.Name = "label34";
            this.label34.Size = new Size(52, 18);
            this.label34.TabIndex = 64;
            this.label34.Text = "second";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(13, 224);
            this.label15.Name = "label15";
            this.label15.Size = new Size(145, 18);
            this.label15.TabIndex = 56;
            this.label15.Text = "Server Polling Interval";
            // 
            // btnBESMoveDown
            // 
            this.btnBESMoveDown.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESMoveDown.Location = new Point(249, 95);
            this.btnBESMoveDown.Name = "btnBESMoveDown";
            this.btnBESMoveDown.Size = new Size(57, 25);
            this.btnBESMoveDown.TabIndex = 177;
            this.btnBESMoveDown.Text = "Down";
            this.btnBESMoveDown.UseVisualStyleBackColor = true;
            this.btnBESMoveDown.Click += new System.EventHandler(this.btnBESMoveDown_Click);
            // 
            // btnBESMoveUp
            // 
            this.btnBESMoveUp.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESMoveUp.Location = new Point(249, 66);
            this.btnBESMoveUp.Name = "btnBESMoveUp";
            this.btnBESMoveUp.Size = new Size(57, 25);
            this.btnBESMoveUp.TabIndex = 176;
            this.btnBESMoveUp.Text = "Up";
            this.btnBESMoveUp.UseVisualStyleBackColor = true;
            this.btnBESMoveUp.Click += new System.EventHandler(this.btnBESMoveUp_Click);
            // 
            // btnBESUpdate
            // 
            this.btnBESUpdate.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESUpdate.Location = new Point(82, 183);
            this.btnBESUpdate.Name = "btnBESUpdate";
            this.btnBESUpdate.Size = new Size(76, 25);
            this.btnBESUpdate.TabIndex = 180;
            this.btnBESUpdate.Text = "Update";
            this.btnBESUpdate.UseVisualStyleBackColor = true;
            this.btnBESUpdate.Click += new System.EventHandler(this.btnBESUpdate_Click);
            // 
            // lstBESList
            // 
            this.lstBESList.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstBESList.FormattingEnabled = true;
            this.lstBESList.ItemHeight = 18;
            this.lstBESList.Location = new Point(13, 37);
            this.lstBESList.Name = "lstBESList";
            this.lstBESList.Size = new Size(230, 112);
            this.lstBESList.TabIndex = 175;
            this.lstBESList.SelectedIndexChanged += new System.EventHandler(this.lstBESList_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(11, 20);
            this.label17.Name = "label17";
            this.label17.Size = new Size(112, 18);
            this.label17.TabIndex = 50;
            this.label17.Text = "Back-End Servers";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(27, 254);
            this.label16.Name = "label16";
            this.label16.Size = new Size(223, 14);
            this.label16.TabIndex = 55;
            this.label16.Text = "0 to disable polling / Default 5 seconds";
            // 
            // btnBESAdd
            // 
            this.btnBESAdd.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESAdd.Location = new Point(54, 186);
            this.btnBESAdd.Name = "btnBESAdd";
            this.btnBESAdd.Size = new Size(59, 25);
            this.btnBESAdd.TabIndex = 71;
            this.btnBESAdd.Text = "Add";
            this.btnBESAdd.UseVisualStyleBackColor = true;
            this.btnBESAdd.Visible = false;
            this.btnBESAdd.Click += new System.EventHandler(this.btnBESAdd_Click);
            // 
            // pnlBESS
            // 
            this.pnlBESS.Controls.Add(this.label3);
            this.pnlBESS.Controls.Add(this.btnBESSDelete);
            this.pnlBESS.Controls.Add(this.tbxBESSAddress);
            this.pnlBESS.Controls.Add(this.btnBESSMoveDown);
            this.pnlBESS.Controls.Add(this.btnBESSMoveUp);
            this.pnlBESS.Controls.Add(this.btnBESSUpdate);
            this.pnlBESS.Controls.Add(this.lstBESSList);
            this.pnlBESS.Controls.Add(this.label20);
            this.pnlBESS.Controls.Add(this.btnBESSAdd);
            this.pnlBESS.Enabled = false;
            this.pnlBESS.Location = new Point(263, 27);
            this.pnlBESS.Name = "pnlBESS";
            this.pnlBESS.Size = new Size(298, 171);
            this.pnlBESS.TabIndex = 74;
            this.pnlBESS.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(3, 107);
            this.label3.Name = "label3";
            this.label3.Size = new Size(69, 18);
            this.label3.TabIndex = 77;
            this.label3.Text = "Selected>";
            // 
            // btnBESSDelete
            // 
            this.btnBESSDelete.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESSDelete.Location = new Point(159, 136);
            this.btnBESSDelete.Name = "btnBESSDelete";
            this.btnBESSDelete.Size = new Size(74, 25);
            this.btnBESSDelete.TabIndex = 70;
            this.btnBESSDelete.Text = "Delete";
            this.btnBESSDelete.UseVisualStyleBackColor = true;
            this.btnBESSDelete.Click += new System.EventHandler(this.btnBESDelete_Click);
            // 
            // tbxBESSAddress
            // 
            this.tbxBESSAddress.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxBESSAddress.Location = new Point(74, 102);
            this.tbxBESSAddress.Name = "tbxBESSAddress";
            this.tbxBESSAddress.Size = new Size(161, 26);
            this.tbxBESSAddress.TabIndex = 66;
            this.tbxBESSAddress.TextChanged += new System.EventHandler(this.tbxBESAddress_TextChanged);
            // 
            // btnBESSMoveDown
            // 
            this.btnBESSMoveDown.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESSMoveDown.Location = new Point(241, 62);
            this.btnBESSMoveDown.Name = "btnBESSMoveDown";
            this.btnBESSMoveDown.Size = new Size(53, 25);
            this.btnBESSMoveDown.TabIndex = 62;
            this.btnBESSMoveDown.Text = "Down";
            this.btnBESSMoveDown.UseVisualStyleBackColor = true;
            this.btnBESSMoveDown.Click += new System.EventHandler(this.btnBESMoveDown_Click);
            // 
            // btnBESSMoveUp
            // 
            this.btnBESSMoveUp.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESSMoveUp.Location = new Point(241, 33);
            this.btnBESSMoveUp.Name = "btnBESSMoveUp";
            this.btnBESSMoveUp.Size = new Size(53, 25);
            this.btnBESSMoveUp.TabIndex = 61;
            this.btnBESSMoveUp.Text = "Up";
            this.btnBESSMoveUp.UseVisualStyleBackColor = true;
            this.btnBESSMoveUp.Click += new System.EventHandler(this.btnBESMoveUp_Click);
            // 
            // btnBESSUpdate
            // 
            this.btnBESSUpdate.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESSUpdate.Location = new Point(74, 136);
            this.btnBESSUpdate.Name = "btnBESSUpdate";
            this.btnBESSUpdate.Size = new Size(76, 25);
            this.btnBESSUpdate.TabIndex = 60;
            this.btnBESSUpdate.Text = "Update";
            this.btnBESSUpdate.UseVisualStyleBackColor = true;
            this.btnBESSUpdate.Click += new System.EventHandler(this.btnBESUpdate_Click);
            // 
            // lstBESSList
            // 
            this.lstBESSList.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstBESSList.FormattingEnabled = true;
            this.lstBESSList.ItemHeight = 18;
            this.lstBESSList.Location = new Point(5, 21);
            this.lstBESSList.Name = "lstBESSList";
            this.lstBESSList.Size = new Size(230, 76);
            this.lstBESSList.TabIndex = 59;
            this.lstBESSList.SelectedIndexChanged += new System.EventHandler(this.lstBESList_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(3, 4);
            this.label20.Name = "label20";
            this.label20.Size = new Size(178, 18);
            this.label20.TabIndex = 58;
            this.label20.Text = "Back-End Streaming Servers";
            // 
            // btnBESSAdd
            // 
            this.btnBESSAdd.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBESSAdd.Location = new Point(46, 143);
            this.btnBESSAdd.Name = "btnBESSAdd";
            this.btnBESSAdd.Size = new Size(58, 25);
            this.btnBESSAdd.TabIndex = 72;
            this.btnBESSAdd.Text = "Add";
            this.btnBESSAdd.UseVisualStyleBackColor = true;
            this.btnBESSAdd.Visible = false;
            this.btnBESSAdd.Click += new System.EventHandler(this.btnBESAdd_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlLANIPAddrAssign);
            this.groupBox2.Controls.Add(this.tbxLANGateway);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.tbxLANSubnet);
            this.groupBox2.Controls.Add(this.tbxLANIPAddress);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(312, 142);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ethernet";
            // 
            // pnlLANIPAddrAssign
            // 
            this.pnlLANIPAddrAssign.Controls.Add(this.rbtUseStaticLAN);
            this.pnlLANIPAddrAssign.Controls.Add(this.rbtUseDHCPLAN);
            this.pnlLANIPAddrAssign.Font = new Font("Arial", 9F);
            this.pnlLANIPAddrAssign.Location = new Point(105, 19);
            this.pnlLANIPAddrAssign.Name = "pnlLANIPAddrAssign";
            this.pnlLANIPAddrAssign.Size = new Size(194, 27);
            this.pnlLANIPAddrAssign.TabIndex = 37;
            // 
            // rbtUseStaticLAN
            // 
            this.rbtUseStaticLAN.AutoSize = true;
            this.rbtUseStaticLAN.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseStaticLAN.Location = new Point(67, 2);
            this.rbtUseStaticLAN.Name = "rbtUseStaticLAN";
            this.rbtUseStaticLAN.Size = new Size(118, 22);
            this.rbtUseStaticLAN.TabIndex = 8;
            this.rbtUseStaticLAN.Text = "Manual (Static)";
            this.rbtUseStaticLAN.UseVisualStyleBackColor = true;
            this.rbtUseStaticLAN.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtUseDHCPLAN
            // 
            this.rbtUseDHCPLAN.AutoSize = true;
            this.rbtUseDHCPLAN.Checked = true;
            this.rbtUseDHCPLAN.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseDHCPLAN.Location = new Point(3, 3);
            this.rbtUseDHCPLAN.Name = "rbtUseDHCPLAN";
            this.rbtUseDHCPLAN.Size = new Size(60, 22);
            this.rbtUseDHCPLAN.TabIndex = 7;
            this.rbtUseDHCPLAN.TabStop = true;
            this.rbtUseDHCPLAN.Text = "DHCP";
            this.rbtUseDHCPLAN.UseVisualStyleBackColor = true;
            this.rbtUseDHCPLAN.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxLANGateway
            // 
            this.tbxLANGateway.AutoSize = true;
            this.tbxLANGateway.BackColor = SystemColors.Window;
            this.tbxLANGateway.BackColorInDisabled = SystemColors.Control;
            this.tbxLANGateway.BackColorInEnabled = SystemColors.Window;
            this.tbxLANGateway.BorderStyle = BorderStyle.FixedSingle;
            this.tbxLANGateway.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxLANGateway.ForeColor = SystemColors.ControlText;
            this.tbxLANGateway.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxLANGateway.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxLANGateway.ImeMode = ImeMode.Disable;
            this.tbxLANGateway.InvalidEvent = null;
            this.tbxLANGateway.IsChangingColor = false;
            this.tbxLANGateway.Location = new Point(104, 109);
            this.tbxLANGateway.Margin = new Padding(4);
            this.tbxLANGateway.Name = "tbxLANGateway";
            this.tbxLANGateway.ReadOnly = false;
            this.tbxLANGateway.Size = new Size(146, 27);
            this.tbxLANGateway.TabIndex = 18;
            this.tbxLANGateway.Tag = "GW";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(12, 113);
            this.label23.Name = "label23";
            this.label23.Size = new Size(62, 18);
            this.label23.TabIndex = 0;
            this.label23.Text = "Gateway";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(12, 85);
            this.label24.Name = "label24";
            this.label24.Size = new Size(87, 18);
            this.label24.TabIndex = 0;
            this.label24.Text = "Subnet Mask";
            // 
            // tbxLANSubnet
            // 
            this.tbxLANSubnet.AutoSize = true;
            this.tbxLANSubnet.BackColor = SystemColors.Window;
            this.tbxLANSubnet.BackColorInDisabled = SystemColors.Control;
            this.tbxLANSubnet.BackColorInEnabled = SystemColors.Window;
            this.tbxLANSubnet.BorderStyle = BorderStyle.FixedSingle;
            this.tbxLANSubnet.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxLANSubnet.ForeColor = SystemColors.ControlText;
            this.tbxLANSubnet.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxLANSubnet.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxLANSubnet.ImeMode = ImeMode.Disable;
            this.tbxLANSubnet.InvalidEvent = null;
            this.tbxLANSubnet.IsChangingColor = false;
            this.tbxLANSubnet.Location = new Point(104, 79);
            this.tbxLANSubnet.Margin = new Padding(4);
            this.tbxLANSubnet.Name = "tbxLANSubnet";
            this.tbxLANSubnet.ReadOnly = false;
            this.tbxLANSubnet.Size = new Size(146, 27);
            this.tbxLANSubnet.TabIndex = 17;
            // 
            // tbxLANIPAddress
            // 
            this.tbxLANIPAddress.AutoSize = true;
            this.tbxLANIPAddress.BackColor = SystemColors.Window;
            this.tbxLANIPAddress.BackColorInDisabled = SystemColors.Control;
            this.tbxLANIPAddress.BackColorInEnabled = SystemColors.Window;
            this.tbxLANIPAddress.BorderStyle = BorderStyle.FixedSingle;
            this.tbxLANIPAddress.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxLANIPAddress.ForeColor = SystemColors.ControlText;
            this.tbxLANIPAddress.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxLANIPAddress.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxLANIPAddress.ImeMode = ImeMode.Disable;
            this.tbxLANIPAddress.InvalidEvent = null;
            this.tbxLANIPAddress.IsChangingColor = false;
            this.tbxLANIPAddress.Location = new Point(104, 49);
            this.tbxLANIPAddress.Margin = new Padding(4);
            this.tbxLANIPAddress.Name = "tbxLANIPAddress";
            this.tbxLANIPAddress.ReadOnly = false;
            this.tbxLANIPAddress.Size = new Size(146, 27);
            this.tbxLANIPAddress.TabIndex = 16;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(12, 53);
            this.label25.Name = "label25";
            this.label25.Size = new Size(73, 18);
            this.label25.TabIndex = 0;
            this.label25.Text = "IP Address";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new Point(12, 23);
            this.label26.Name = "label26";
            this.label26.Size = new Size(82, 18);
            this.label26.TabIndex = 0;
            this.label26.Text = "Assigned by";
            // 
            // cbxForceST2MK3
            // 
            this.cbxForceST2MK3.AutoSize = true;
            this.cbxForceST2MK3.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxForceST2MK3.Location = new Point(14, 46);
            this.cbxForceST2MK3.Name = "cbxForceST2MK3";
            this.cbxForceST2MK3.Size = new Size(295, 22);
            this.cbxForceST2MK3.TabIndex = 38;
            this.cbxForceST2MK3.Text = "Wireless prior to Ethernet if docked to MDC";
            this.cbxForceST2MK3.UseVisualStyleBackColor = true;
            this.cbxForceST2MK3.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpST2
            // 
            this.grpST2.Controls.Add(this.cbxForceST2MK3);
            this.grpST2.Controls.Add(this.pnlST2);
            this.grpST2.Controls.Add(this.pnlUseST2);
            this.grpST2.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpST2.Location = new Point(12, 160);
            this.grpST2.Name = "grpST2";
            this.grpST2.Size = new Size(312, 344);
            this.grpST2.TabIndex = 0;
            this.grpST2.TabStop = false;
            this.grpST2.Text = "Wireless LAN";
            // 
            // pnlST2
            // 
            this.pnlST2.Controls.Add(this.pnlST2IPAddrAssign);
            this.pnlST2.Controls.Add(this.btnAPMoveDown);
            this.pnlST2.Controls.Add(this.btnAPMoveUp);
            this.pnlST2.Controls.Add(this.btnAPProperty);
            this.pnlST2.Controls.Add(this.lstAccessPointList);
            this.pnlST2.Controls.Add(this.label14);
            this.pnlST2.Controls.Add(this.cmbAccessPointPriority);
            this.pnlST2.Controls.Add(this.label13);
            this.pnlST2.Controls.Add(this.label11);
            this.pnlST2.Controls.Add(this.tbxST2Gateway);
            this.pnlST2.Controls.Add(this.label9);
            this.pnlST2.Controls.Add(this.label5);
            this.pnlST2.Controls.Add(this.tbxST2Subnet);
            this.pnlST2.Controls.Add(this.tbxST2IPAddress);
            this.pnlST2.Controls.Add(this.label6);
            this.pnlST2.Controls.Add(this.label7);
            this.pnlST2.Location = new Point(5, 68);
            this.pnlST2.Name = "pnlST2";
            this.pnlST2.Size = new Size(299, 271);
            this.pnlST2.TabIndex = 38;
            // 
            // pnlST2IPAddrAssign
            // 
            this.pnlST2IPAddrAssign.Controls.Add(this.rbtUseStaticST2);
            this.pnlST2IPAddrAssign.Controls.Add(this.rbtUseDHCPST2);
            this.pnlST2IPAddrAssign.Font = new Font("Arial", 9F);
            this.pnlST2IPAddrAssign.Location = new Point(100, 150);
            this.pnlST2IPAddrAssign.Name = "pnlST2IPAddrAssign";
            this.pnlST2IPAddrAssign.Size = new Size(194, 27);
            this.pnlST2IPAddrAssign.TabIndex = 37;
            // 
            // rbtUseStaticST2
            // 
            this.rbtUseStaticST2.AutoSize = true;
            this.rbtUseStaticST2.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseStaticST2.Location = new Point(68, 3);
            this.rbtUseStaticST2.Name = "rbtUseStaticST2";
            this.rbtUseStaticST2.Size = new Size(118, 22);
            this.rbtUseStaticST2.TabIndex = 8;
            this.rbtUseStaticST2.Text = "Manual (Static)";
            this.rbtUseStaticST2.UseVisualStyleBackColor = true;
            this.rbtUseStaticST2.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtUseDHCPST2
            // 
            this.rbtUseDHCPST2.AutoSize = true;
            this.rbtUseDHCPST2.Checked = true;
            this.rbtUseDHCPST2.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtUseDHCPST2.Location = new Point(3, 3);
            this.rbtUseDHCPST2.Name = "rbtUseDHCPST2";
            this.rbtUseDHCPST2.Size = new Size(60, 22);
            this.rbtUseDHCPST2.TabIndex = 7;
            this.rbtUseDHCPST2.TabStop = true;
            this.rbtUseDHCPST2.Text = "DHCP";
            this.rbtUseDHCPST2.UseVisualStyleBackColor = true;
            this.rbtUseDHCPST2.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // btnAPMoveDown
            // 
            this.btnAPMoveDown.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPMoveDown.Location = new Point(228, 72);
            this.btnAPMoveDown.Name = "btnAPMoveDown";
            this.btnAPMoveDown.Size = new Size(61, 25);
            this.btnAPMoveDown.TabIndex = 27;
            this.btnAPMoveDown.Text = "Down";
            this.btnAPMoveDown.UseVisualStyleBackColor = true;
            this.btnAPMoveDown.Click += new System.EventHandler(this.btnAPMoveDown_Click);
            // 
            // btnAPMoveUp
            // 
            this.btnAPMoveUp.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPMoveUp.Location = new Point(228, 41);
            this.btnAPMoveUp.Name = "btnAPMoveUp";
            this.btnAPMoveUp.Size = new Size(61, 25);
            this.btnAPMoveUp.TabIndex = 26;
            this.btnAPMoveUp.Text = "Up";
            this.btnAPMoveUp.UseVisualStyleBackColor = true;
            this.btnAPMoveUp.Click += new System.EventHandler(this.btnAPMoveUp_Click);
            // 
            // btnAPProperty
            // 
            this.btnAPProperty.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAPProperty.Location = new Point(17, 120);
            this.btnAPProperty.Name = "btnAPProperty";
            this.btnAPProperty.Size = new Size(84, 25);
            this.btnAPProperty.TabIndex = 25;
            this.btnAPProperty.Text = "Property";
            this.btnAPProperty.UseVisualStyleBackColor = true;
            this.btnAPProperty.Click += new System.EventHandler(this.btnAPProperty_Click);
            // 
            // lstAccessPointList
            // 
            this.lstAccessPointList.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstAccessPointList.FormattingEnabled = true;
            this.lstAccessPointList.ItemHeight = 18;
            this.lstAccessPointList.Location = new Point(10, 22);
            this.lstAccessPointList.Name = "lstAccessPointList";
            this.lstAccessPointList.Size = new Size(212, 94);
            this.lstAccessPointList.TabIndex = 24;
            this.lstAccessPointList.SelectedIndexChanged += new System.EventHandler(this.lstAccessPointList_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(7, 5);
            this.label14.Name = "label14";
            this.label14.Size = new Size(91, 18);
            this.label14.TabIndex = 0;
            this.label14.Text = "Access Points";
            // 
            // cmbAccessPointPriority
            // 
            this.cmbAccessPointPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccessPointPriority.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccessPointPriority.FormattingEnabled = true;
            this.cmbAccessPointPriority.Items.AddRange(new object[] {
            "Descending",
            "Signal Level"});
            this.cmbAccessPointPriority.Location = new Point(172, 120);
            this.cmbAccessPointPriority.Name = "cmbAccessPointPriority";
            this.cmbAccessPointPriority.Size = new Size(117, 26);
            this.cmbAccessPointPriority.TabIndex = 23;
            this.cmbAccessPointPriority.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(115, 123);
            this.label13.Name = "label13";
            this.label13.Size = new Size(54, 18);
            this.label13.TabIndex = 0;
            this.label13.Text = "Priority";
            // 
            // label11
            // 
            this.label11.BorderStyle = BorderStyle.Fixed3D;
            this.label11.Font = new Font("Arial", 9F);
            this.label11.Location = new Point(6, 148);
            this.label11.Name = "label11";
            this.label11.Size = new Size(290, 2);
            this.label11.TabIndex = 0;
            // 
            // tbxST2Gateway
            // 
            this.tbxST2Gateway.AutoSize = true;
            this.tbxST2Gateway.BackColor = SystemColors.Window;
            this.tbxST2Gateway.BackColorInDisabled = SystemColors.Control;
            this.tbxST2Gateway.BackColorInEnabled = SystemColors.Window;
            this.tbxST2Gateway.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST2Gateway.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST2Gateway.ForeColor = SystemColors.ControlText;
            this.tbxST2Gateway.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST2Gateway.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST2Gateway.ImeMode = ImeMode.Disable;
            this.tbxST2Gateway.InvalidEvent = null;
            this.tbxST2Gateway.IsChangingColor = false;
            this.tbxST2Gateway.Location = new Point(99, 239);
            this.tbxST2Gateway.Margin = new Padding(4);
            this.tbxST2Gateway.Name = "tbxST2Gateway";
            this.tbxST2Gateway.ReadOnly = false;
            this.tbxST2Gateway.Size = new Size(146, 27);
            this.tbxST2Gateway.TabIndex = 18;
            this.tbxST2Gateway.Tag = "GW";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(7, 242);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 18);
            this.label9.TabIndex = 0;
            this.label9.Text = "Gateway";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(7, 214);
            this.label5.Name = "label5";
            this.label5.Size = new Size(87, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "Subnet Mask";
            // 
            // tbxST2Subnet
            // 
            this.tbxST2Subnet.AutoSize = true;
            this.tbxST2Subnet.BackColor = SystemColors.Window;
            this.tbxST2Subnet.BackColorInDisabled = SystemColors.Control;
            this.tbxST2Subnet.BackColorInEnabled = SystemColors.Window;
            this.tbxST2Subnet.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST2Subnet.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST2Subnet.ForeColor = SystemColors.ControlText;
            this.tbxST2Subnet.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST2Subnet.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST2Subnet.ImeMode = ImeMode.Disable;
            this.tbxST2Subnet.InvalidEvent = null;
            this.tbxST2Subnet.IsChangingColor = false;
            this.tbxST2Subnet.Location = new Point(99, 209);
            this.tbxST2Subnet.Margin = new Padding(4);
            this.tbxST2Subnet.Name = "tbxST2Subnet";
            this.tbxST2Subnet.ReadOnly = false;
            this.tbxST2Subnet.Size = new Size(146, 27);
            this.tbxST2Subnet.TabIndex = 17;
            // 
            // tbxST2IPAddress
            // 
            this.tbxST2IPAddress.AutoSize = true;
            this.tbxST2IPAddress.BackColor = SystemColors.Window;
            this.tbxST2IPAddress.BackColorInDisabled = SystemColors.Control;
            this.tbxST2IPAddress.BackColorInEnabled = SystemColors.Window;
            this.tbxST2IPAddress.BorderStyle = BorderStyle.FixedSingle;
            this.tbxST2IPAddress.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxST2IPAddress.ForeColor = SystemColors.ControlText;
            this.tbxST2IPAddress.ForeColorInDisabled = SystemColors.ControlText;
            this.tbxST2IPAddress.ForeColorInEnabled = SystemColors.ControlText;
            this.tbxST2IPAddress.ImeMode = ImeMode.Disable;
            this.tbxST2IPAddress.InvalidEvent = null;
            this.tbxST2IPAddress.IsChangingColor = false;
            this.tbxST2IPAddress.Location = new Point(99, 180);
            this.tbxST2IPAddress.Margin = new Padding(4);
            this.tbxST2IPAddress.Name = "tbxST2IPAddress";
            this.tbxST2IPAddress.ReadOnly = false;
            this.tbxST2IPAddress.Size = new Size(146, 27);
            this.tbxST2IPAddress.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(9, 184);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "IP Address";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(9, 154);
            this.label7.Name = "label7";
            this.label7.Size = new Size(82, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "Assigned by";
            // 
            // pnlUseST2
            // 
            this.pnlUseST2.AutoSize = true;
            this.pnlUseST2.Controls.Add(this.label1);
            this.pnlUseST2.Controls.Add(this.rbtST2Disable);
            this.pnlUseST2.Controls.Add(this.rbtST2Enable);
            this.pnlUseST2.Font = new Font("Arial", 9F);
            this.pnlUseST2.Location = new Point(6, 18);
            this.pnlUseST2.Name = "pnlUseST2";
            this.pnlUseST2.Size = new Size(298, 28);
            this.pnlUseST2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Network Adapter";
            // 
            // rbtST2Disable
            // 
            this.rbtST2Disable.AutoSize = true;
            this.rbtST2Disable.Checked = true;
            this.rbtST2Disable.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtST2Disable.Location = new Point(209, 3);
            this.rbtST2Disable.Name = "rbtST2Disable";
            this.rbtST2Disable.Size = new Size(80, 22);
            this.rbtST2Disable.TabIndex = 2;
            this.rbtST2Disable.TabStop = true;
            this.rbtST2Disable.Text = "Disabled";
            this.rbtST2Disable.UseVisualStyleBackColor = true;
            this.rbtST2Disable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtST2Enable
            // 
            this.rbtST2Enable.AutoSize = true;
            this.rbtST2Enable.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtST2Enable.Location = new Point(132, 3);
            this.rbtST2Enable.Name = "rbtST2Enable";
            this.rbtST2Enable.Size = new Size(76, 22);
            this.rbtST2Enable.TabIndex = 1;
            this.rbtST2Enable.Text = "Enabled";
            this.rbtST2Enable.UseVisualStyleBackColor = true;
            this.rbtST2Enable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpUEMS2
            // 
            this.grpUEMS2.Controls.Add(this.pnlServerCertVerify);
            this.grpUEMS2.Controls.Add(this.cbUploadWhenDocked);
            this.grpUEMS2.Controls.Add(this.label60);
            this.grpUEMS2.Controls.Add(this.label56);
            this.grpUEMS2.Controls.Add(this.tbxServerPort);
            this.grpUEMS2.Controls.Add(this.pnlNotification);
            this.grpUEMS2.Controls.Add(this.label57);
            this.grpUEMS2.Controls.Add(this.pnlProxy);
            this.grpUEMS2.Controls.Add(this.panel3);
            this.grpUEMS2.Controls.Add(this.label55);
            this.grpUEMS2.Controls.Add(this.label45);
            this.grpUEMS2.Controls.Add(this.label42);
            this.grpUEMS2.Controls.Add(this.tbxServerAuthPass);
            this.grpUEMS2.Controls.Add(this.label41);
            this.grpUEMS2.Controls.Add(this.tbxServerAuthID);
            this.grpUEMS2.Controls.Add(this.label39);
            this.grpUEMS2.Controls.Add(this.nudHeartbeat);
            this.grpUEMS2.Controls.Add(this.label37);
            this.grpUEMS2.Controls.Add(this.tbxServerURL);
            this.grpUEMS2.Controls.Add(this.tbxCustomerID);
            this.grpUEMS2.Controls.Add(this.panel2);
            this.grpUEMS2.Controls.Add(this.label18);
            this.grpUEMS2.Controls.Add(this.label21);
            this.grpUEMS2.Controls.Add(this.label35);
            this.grpUEMS2.Controls.Add(this.label36);
            this.grpUEMS2.Controls.Add(this.label38);
            this.grpUEMS2.Controls.Add(this.cbxShowServerPassword);
            this.grpUEMS2.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpUEMS2.Location = new Point(669, 12);
            this.grpUEMS2.Name = "grpUEMS2";
            this.grpUEMS2.Size = new Size(314, 492);
            this.grpUEMS2.TabIndex = 10;
            this.grpUEMS2.TabStop = false;
            this.grpUEMS2.Text = "UDE Settings";
            this.grpUEMS2.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // pnlServerCertVerify
            // 
            this.pnlServerCertVerify.Controls.Add(this.cbRejectSelfSignedCert);
            this.pnlServerCertVerify.Controls.Add(this.rbtServerCertVerify);
            this.pnlServerCertVerify.Controls.Add(this.cbVerifyFqdn);
            this.pnlServerCertVerify.Controls.Add(this.rbtServerCertDisregard);
            this.pnlServerCertVerify.Controls.Add(this.label40);
            this.pnlServerCertVerify.Location = new Point(6, 230);
            this.pnlServerCertVerify.Name = "pnlServerCertVerify";
            this.pnlServerCertVerify.Size = new Size(295, 52);
            this.pnlServerCertVerify.TabIndex = 194;
            // 
            // cbRejectSelfSignedCert
            // 
            this.cbRejectSelfSignedCert.AutoSize = true;
            this.cbRejectSelfSignedCert.Enabled = false;
            this.cbRejectSelfSignedCert.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbRejectSelfSignedCert.Location = new Point(123, 26);
            this.cbRejectSelfSignedCert.Name = "cbRejectSelfSignedCert";
            this.cbRejectSelfSignedCert.Size = new Size(169, 22);
            this.cbRejectSelfSignedCert.TabIndex = 196;
            this.cbRejectSelfSignedCert.Text = "Reject Self-Signed Cert";
            this.cbRejectSelfSignedCert.UseVisualStyleBackColor = true;
            this.cbRejectSelfSignedCert.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtServerCertVerify
            // 
            this.rbtServerCertVerify.AutoSize = true;
            this.rbtServerCertVerify.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtServerCertVerify.Location = new Point(131, 3);
            this.rbtServerCertVerify.Name = "rbtServerCertVerify";
            this.rbtServerCertVerify.Size = new Size(76, 22);
            this.rbtServerCertVerify.TabIndex = 192;
            this.rbtServerCertVerify.Text = "Enabled";
            this.rbtServerCertVerify.UseVisualStyleBackColor = true;
            this.rbtServerCertVerify.CheckedChanged += new System.EventHandler(this.rbtServerCertVerify_CheckedChanged);
            // 
            // cbVerifyFqdn
            // 
            this.cbVerifyFqdn.AutoSize = true;
            this.cbVerifyFqdn.Enabled = false;
            this.cbVerifyFqdn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbVerifyFqdn.Location = new Point(22, 26);
            this.cbVerifyFqdn.Name = "cbVerifyFqdn";
            this.cbVerifyFqdn.Size = new Size(103, 22);
            this.cbVerifyFqdn.TabIndex = 195;
            this.cbVerifyFqdn.Text = "Verify FQDN";
            this.cbVerifyFqdn.UseVisualStyleBackColor = true;
            this.cbVerifyFqdn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtServerCertDisregard
            // 
            this.rbtServerCertDisregard.AutoSize = true;
            this.rbtServerCertDisregard.Checked = true;
            this.rbtServerCertDisregard.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtServerCertDisregard.Location = new Point(211, 3);
            this.rbtServerCertDisregard.Name = "rbtServerCertDisregard";
            this.rbtServerCertDisregard.Size = new Size(80, 22);
            this.rbtServerCertDisregard.TabIndex = 193;
            this.rbtServerCertDisregard.TabStop = true;
            this.rbtServerCertDisregard.Text = "Disabled";
            this.rbtServerCertDisregard.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new Point(3, 5);
            this.label40.Name = "label40";
            this.label40.Size = new Size(117, 18);
            this.label40.TabIndex = 191;
            this.label40.Text = "Verify Server Cert";
            // 
            // cbUploadWhenDocked
            // 
            this.cbUploadWhenDocked.AutoSize = true;
            this.cbUploadWhenDocked.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbUploadWhenDocked.Location = new Point(28, 206);
            this.cbUploadWhenDocked.Name = "cbUploadWhenDocked";
            this.cbUploadWhenDocked.Size = new Size(235, 22);
            this.cbUploadWhenDocked.TabIndex = 190;
            this.cbUploadWhenDocked.Text = "Upload only when docked to MDC";
            this.cbUploadWhenDocked.UseVisualStyleBackColor = true;
            this.cbUploadWhenDocked.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label60
            // 
            this.label60.BorderStyle = BorderStyle.Fixed3D;
            this.label60.Font = new Font("Arial", 9F);
            this.label60.Location = new Point(11, 228);
            this.label60.Name = "label60";
            this.label60.Size = new Size(290, 2);
            this.label60.TabIndex = 118;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new Point(13, 22);
            this.label56.Name = "label56";
            this.label56.Size = new Size(178, 18);
            this.label56.TabIndex = 117;
            this.label56.Text = "Device Management Server";
            // 
            // tbxServerPort
            // 
            this.tbxServerPort.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxServerPort.Location = new Point(240, 43);
            this.tbxServerPort.MaxLength = 5;
            this.tbxServerPort.Name = "tbxServerPort";
            this.tbxServerPort.Size = new Size(56, 27);
            this.tbxServerPort.TabIndex = 184;
            this.tbxServerPort.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // pnlNotification
            // 
            this.pnlNotification.Controls.Add(this.tbxDisplacement);
            this.pnlNotification.Controls.Add(this.lblDistanceUnit);
            this.pnlNotification.Controls.Add(this.nudNotifyPeriod);
            this.pnlNotification.Controls.Add(this.label46);
            this.pnlNotification.Controls.Add(this.label52);
            this.pnlNotification.Controls.Add(this.label54);
            this.pnlNotification.Location = new Point(9, 399);
            this.pnlNotification.Name = "pnlNotification";
            this.pnlNotification.Size = new Size(295, 66);
            this.pnlNotification.TabIndex = 114;
            // 
            // tbxDisplacement
            // 
            this.tbxDisplacement.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxDisplacement.Location = new Point(164, 4);
            this.tbxDisplacement.MaxLength = 6;
            this.tbxDisplacement.Name = "tbxDisplacement";
            this.tbxDisplacement.Size = new Size(70, 27);
            this.tbxDisplacement.TabIndex = 199;
            this.tbxDisplacement.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // lblDistanceUnit
            // 
            this.lblDistanceUnit.AutoSize = true;
            this.lblDistanceUnit.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDistanceUnit.Location = new Point(236, 8);
            this.lblDistanceUnit.Name = "lblDistanceUnit";
            this.lblDistanceUnit.Size = new Size(36, 18);
            this.lblDistanceUnit.TabIndex = 110;
            this.lblDistanceUnit.Text = "mile";
            // 
            // nudNotifyPeriod
            // 
            this.nudNotifyPeriod.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudNotifyPeriod.Location = new Point(164, 35);
            this.nudNotifyPeriod.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.nudNotifyPeriod.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudNotifyPeriod.Name = "nudNotifyPeriod";
            this.nudNotifyPeriod.Size = new Size(70, 26);
            this.nudNotifyPeriod.TabIndex = 200;
            this.nudNotifyPeriod.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudNotifyPeriod.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new Point(236, 37);
            this.label46.Name = "label46";
            this.label46.Size = new Size(52, 18);
            this.label46.TabIndex = 107;
            this.label46.Text = "second";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new Point(18, 37);
            this.label52.Name = "label52";
            this.label52.Size = new Size(141, 18);
            this.label52.TabIndex = 106;
            this.label52.Text = "Time After Last Notify";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new Point(17, 8);
            this.label54.Name = "label54";
            this.label54.Size = new Size(137, 18);
            this.label54.TabIndex = 102;
            this.label54.Text = "Change in LAT or LAN";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new Point(134, 380);
            this.label57.Name = "label57";
            this.label57.Size = new Size(142, 18);
            this.label57.TabIndex = 111;
            this.label57.Text = "Notification Condition";
            // 
            // pnlProxy
            // 
            this.pnlProxy.Controls.Add(this.tbxProxyAuthPass);
            this.pnlProxy.Controls.Add(this.label49);
            this.pnlProxy.Controls.Add(this.tbxProxyAuthID);
            this.pnlProxy.Controls.Add(this.label51);
            this.pnlProxy.Controls.Add(this.tbxProxyPort);
            this.pnlProxy.Controls.Add(this.label48);
            this.pnlProxy.Controls.Add(this.tbxProxyAddress);
            this.pnlProxy.Controls.Add(this.label47);
            this.pnlProxy.Controls.Add(this.cbxShowProxyPassword);
            this.pnlProxy.Location = new Point(14, 327);
            this.pnlProxy.Name = "pnlProxy";
            this.pnlProxy.Size = new Size(287, 41);
            this.pnlProxy.TabIndex = 113;
            // 
            // tbxProxyAuthPass
            // 
            this.tbxProxyAuthPass.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxProxyAuthPass.Location = new Point(130, 61);
            this.tbxProxyAuthPass.MaxLength = 127;
            this.tbxProxyAuthPass.Name = "tbxProxyAuthPass";
            this.tbxProxyAuthPass.Size = new Size(152, 27);
            this.tbxProxyAuthPass.TabIndex = 198;
            this.tbxProxyAuthPass.UseSystemPasswordChar = true;
            this.tbxProxyAuthPass.Visible = false;
            this.tbxProxyAuthPass.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new Point(60, 65);
            this.label49.Name = "label49";
            this.label49.Size = new Size(67, 18);
            this.label49.TabIndex = 98;
            this.label49.Text = "Password";
            this.label49.Visible = false;
            // 
            // tbxProxyAuthID
            // 
            this.tbxProxyAuthID.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxProxyAuthID.Location = new Point(130, 32);
            this.tbxProxyAuthID.MaxLength = 50;
            this.tbxProxyAuthID.Name = "tbxProxyAuthID";
            this.tbxProxyAuthID.Size = new Size(152, 27);
            this.tbxProxyAuthID.TabIndex = 197;
            this.tbxProxyAuthID.Visible = false;
            this.tbxProxyAuthID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new Point(11, 36);
            this.label51.Name = "label51";
            this.label51.Size = new Size(115, 18);
            this.label51.TabIndex = 95;
            this.label51.Text = "Authentication ID";
            this.label51.Visible = false;
            // 
            // tbxProxyPort
            // 
            this.tbxProxyPort.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxProxyPort.Location = new Point(226, 3);
            this.tbxProxyPort.MaxLength = 5;
            this.tbxProxyPort.Name = "tbxProxyPort";
            this.tbxProxyPort.Size = new Size(56, 27);
            this.tbxProxyPort.TabIndex = 196;
            this.tbxProxyPort.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new Point(192, 7);
            this.label48.Name = "label48";
            this.label48.Size = new Size(34, 18);
            this.label48.TabIndex = 93;
            this.label48.Text = "Port";
            // 
            // tbxProxyAddress
            // 
            this.tbxProxyAddress.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxProxyAddress.Location = new Point(71, 3);
            this.tbxProxyAddress.MaxLength = 255;
            this.tbxProxyAddress.Name = "tbxProxyAddress";
            this.tbxProxyAddress.Size = new Size(115, 27);
            this.tbxProxyAddress.TabIndex = 195;
            this.tbxProxyAddress.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new Point(11, 7);
            this.label47.Name = "label47";
            this.label47.Size = new Size(58, 18);
            this.label47.TabIndex = 91;
            this.label47.Text = "Address";
            // 
            // cbxShowProxyPassword
            // 
            this.cbxShowProxyPassword.AutoSize = true;
            this.cbxShowProxyPassword.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowProxyPassword.Location = new Point(63, 89);
            this.cbxShowProxyPassword.Name = "cbxShowProxyPassword";
            this.cbxShowProxyPassword.Size = new Size(190, 18);
            this.cbxShowProxyPassword.TabIndex = 116;
            this.cbxShowProxyPassword.Text = "Show (Empty above to enable)";
            this.cbxShowProxyPassword.UseVisualStyleBackColor = true;
            this.cbxShowProxyPassword.Visible = false;
            this.cbxShowProxyPassword.CheckedChanged += new System.EventHandler(this.ShowPasswordCheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbtRTLocateOff);
            this.panel3.Controls.Add(this.rbtRTLocateOn);
            this.panel3.Font = new Font("Arial", 9F);
            this.panel3.Location = new Point(166, 391);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(124, 27);
            this.panel3.TabIndex = 101;
            this.panel3.Visible = false;
            // 
            // rbtRTLocateOff
            // 
            this.rbtRTLocateOff.AutoSize = true;
            this.rbtRTLocateOff.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtRTLocateOff.Location = new Point(67, 2);
            this.rbtRTLocateOff.Name = "rbtRTLocateOff";
            this.rbtRTLocateOff.Size = new Size(45, 22);
            this.rbtRTLocateOff.TabIndex = 8;
            this.rbtRTLocateOff.Text = "Off";
            this.rbtRTLocateOff.UseVisualStyleBackColor = true;
            // 
            // rbtRTLocateOn
            // 
            this.rbtRTLocateOn.AutoSize = true;
            this.rbtRTLocateOn.Checked = true;
            this.rbtRTLocateOn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtRTLocateOn.Location = new Point(3, 3);
            this.rbtRTLocateOn.Name = "rbtRTLocateOn";
            this.rbtRTLocateOn.Size = new Size(44, 22);
            this.rbtRTLocateOn.TabIndex = 7;
            this.rbtRTLocateOn.TabStop = true;
            this.rbtRTLocateOn.Text = "On";
            this.rbtRTLocateOn.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new Point(16, 380);
            this.label55.Name = "label55";
            this.label55.Size = new Size(119, 18);
            this.label55.TabIndex = 100;
            this.label55.Text = "Real-Time Locator";
            // 
            // label45
            // 
            this.label45.BorderStyle = BorderStyle.Fixed3D;
            this.label45.Font = new Font("Arial", 9F);
            this.label45.Location = new Point(12, 298);
            this.label45.Name = "label45";
            this.label45.Size = new Size(290, 2);
            this.label45.TabIndex = 89;
            // 
            // label42
            // 
            this.label42.BorderStyle = BorderStyle.Fixed3D;
            this.label42.Font = new Font("Arial", 9F);
            this.label42.Location = new Point(14, 375);
            this.label42.Name = "label42";
            this.label42.Size = new Size(290, 2);
            this.label42.TabIndex = 85;
            // 
            // tbxServerAuthPass
            // 
            this.tbxServerAuthPass.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxServerAuthPass.Location = new Point(144, 160);
            this.tbxServerAuthPass.MaxLength = 127;
            this.tbxServerAuthPass.Name = "tbxServerAuthPass";
            this.tbxServerAuthPass.Size = new Size(152, 27);
            this.tbxServerAuthPass.TabIndex = 188;
            this.tbxServerAuthPass.UseSystemPasswordChar = true;
            this.tbxServerAuthPass.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new Point(72, 164);
            this.label41.Name = "label41";
            this.label41.Size = new Size(67, 18);
            this.label41.TabIndex = 83;
            this.label41.Text = "Password";
            // 
            // tbxServerAuthID
            // 
            this.tbxServerAuthID.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxServerAuthID.Location = new Point(144, 131);
            this.tbxServerAuthID.MaxLength = 50;
            this.tbxServerAuthID.Name = "tbxServerAuthID";
            this.tbxServerAuthID.Size = new Size(152, 27);
            this.tbxServerAuthID.TabIndex = 187;
            this.tbxServerAuthID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new Point(26, 135);
            this.label39.Name = "label39";
            this.label39.Size = new Size(115, 18);
            this.label39.TabIndex = 80;
            this.label39.Text = "Authentication ID";
            // 
            // nudHeartbeat
            // 
            this.nudHeartbeat.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudHeartbeat.Location = new Point(145, 73);
            this.nudHeartbeat.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudHeartbeat.Name = "nudHeartbeat";
            this.nudHeartbeat.Size = new Size(63, 26);
            this.nudHeartbeat.TabIndex = 185;
            this.nudHeartbeat.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudHeartbeat.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(213, 75);
            this.label37.Name = "label37";
            this.label37.Size = new Size(52, 18);
            this.label37.TabIndex = 41;
            this.label37.Text = "second";
            // 
            // tbxServerURL
            // 
            this.tbxServerURL.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxServerURL.Location = new Point(85, 43);
            this.tbxServerURL.MaxLength = 255;
            this.tbxServerURL.Name = "tbxServerURL";
            this.tbxServerURL.Size = new Size(115, 27);
            this.tbxServerURL.TabIndex = 183;
            this.tbxServerURL.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxCustomerID
            // 
            this.tbxCustomerID.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxCustomerID.Location = new Point(144, 102);
            this.tbxCustomerID.MaxLength = 8;
            this.tbxCustomerID.Name = "tbxCustomerID";
            this.tbxCustomerID.Size = new Size(152, 27);
            this.tbxCustomerID.TabIndex = 186;
            this.tbxCustomerID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtProxyNo);
            this.panel2.Controls.Add(this.rbtProxyYes);
            this.panel2.Font = new Font("Arial", 9F);
            this.panel2.Location = new Point(121, 300);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(124, 27);
            this.panel2.TabIndex = 37;
            // 
            // rbtProxyNo
            // 
            this.rbtProxyNo.AutoSize = true;
            this.rbtProxyNo.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtProxyNo.Location = new Point(59, 3);
            this.rbtProxyNo.Name = "rbtProxyNo";
            this.rbtProxyNo.Size = new Size(47, 22);
            this.rbtProxyNo.TabIndex = 194;
            this.rbtProxyNo.Text = " No";
            this.rbtProxyNo.UseVisualStyleBackColor = true;
            this.rbtProxyNo.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtProxyYes
            // 
            this.rbtProxyYes.AutoSize = true;
            this.rbtProxyYes.Checked = true;
            this.rbtProxyYes.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtProxyYes.Location = new Point(3, 3);
            this.rbtProxyYes.Name = "rbtProxyYes";
            this.rbtProxyYes.Size = new Size(46, 22);
            this.rbtProxyYes.TabIndex = 193;
            this.rbtProxyYes.TabStop = true;
            this.rbtProxyYes.Text = "Yes";
            this.rbtProxyYes.UseVisualStyleBackColor = true;
            this.rbtProxyYes.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(26, 75);
            this.label18.Name = "label18";
            this.label18.Size = new Size(114, 18);
            this.label18.TabIndex = 0;
            this.label18.Text = "Heartbeat Period";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(25, 47);
            this.label21.Name = "label21";
            this.label21.Size = new Size(58, 18);
            this.label21.TabIndex = 0;
            this.label21.Text = "Address";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(25, 106);
            this.label35.Name = "label35";
            this.label35.Size = new Size(84, 18);
            this.label35.TabIndex = 0;
            this.label35.Text = "Customer ID";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new Point(16, 305);
            this.label36.Name = "label36";
            this.label36.Size = new Size(86, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "Proxy Server";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(206, 47);
            this.label38.Name = "label38";
            this.label38.Size = new Size(34, 18);
            this.label38.TabIndex = 79;
            this.label38.Text = "Port";
            // 
            // cbxShowServerPassword
            // 
            this.cbxShowServerPassword.AutoSize = true;
            this.cbxShowServerPassword.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowServerPassword.Location = new Point(69, 187);
            this.cbxShowServerPassword.Name = "cbxShowServerPassword";
            this.cbxShowServerPassword.Size = new Size(190, 18);
            this.cbxShowServerPassword.TabIndex = 189;
            this.cbxShowServerPassword.Text = "Show (Empty above to enable)";
            this.cbxShowServerPassword.UseVisualStyleBackColor = true;
            this.cbxShowServerPassword.CheckedChanged += new System.EventHandler(this.ShowPasswordCheckedChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new Point(1096, 242);
            this.label62.Name = "label62";
            this.label62.Size = new Size(184, 14);
            this.label62.TabIndex = 122;
            this.label62.Text = "(Port 80, 8010=http, others=https)";
            this.label62.Visible = false;
            // 
            // tbxFallbackPort
            // 
            this.tbxFallbackPort.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxFallbackPort.Location = new Point(1204, 267);
            this.tbxFallbackPort.MaxLength = 5;
            this.tbxFallbackPort.Name = "tbxFallbackPort";
            this.tbxFallbackPort.Size = new Size(56, 27);
            this.tbxFallbackPort.TabIndex = 192;
            this.tbxFallbackPort.Visible = false;
            this.tbxFallbackPort.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new Point(1173, 271);
            this.label44.Name = "label44";
            this.label44.Size = new Size(34, 18);
            this.label44.TabIndex = 119;
            this.label44.Text = "Port";
            this.label44.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new Point(989, 254);
            this.label53.Name = "label53";
            this.label53.Size = new Size(261, 14);
            this.label53.TabIndex = 109;
            this.label53.Text = "This is used when DM Server is not accessible.";
            this.label53.Visible = false;
            // 
            // tbxFallbackURL
            // 
            this.tbxFallbackURL.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxFallbackURL.Location = new Point(1052, 267);
            this.tbxFallbackURL.MaxLength = 255;
            this.tbxFallbackURL.Name = "tbxFallbackURL";
            this.tbxFallbackURL.Size = new Size(115, 27);
            this.tbxFallbackURL.TabIndex = 191;
            this.tbxFallbackURL.Visible = false;
            this.tbxFallbackURL.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new Point(989, 239);
            this.label43.Name = "label43";
            this.label43.Size = new Size(101, 18);
            this.label43.TabIndex = 86;
            this.label43.Text = "Fallback Server";
            this.label43.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new Point(989, 269);
            this.label61.Name = "label61";
            this.label61.Size = new Size(66, 18);
            this.label61.TabIndex = 121;
            this.label61.Text = "http(s)://";
            this.label61.Visible = false;
            // 
            // grpMTUSize
            // 
            this.grpMTUSize.Controls.Add(this.label50);
            this.grpMTUSize.Controls.Add(this.cmbMTUEither);
            this.grpMTUSize.Controls.Add(this.cmbMTUOption);
            this.grpMTUSize.Controls.Add(this.label64);
            this.grpMTUSize.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpMTUSize.Location = new Point(342, 161);
            this.grpMTUSize.Name = "grpMTUSize";
            this.grpMTUSize.Size = new Size(312, 56);
            this.grpMTUSize.TabIndex = 11;
            this.grpMTUSize.TabStop = false;
            this.grpMTUSize.Text = "MTU Size";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new Point(6, 22);
            this.label50.Name = "label50";
            this.label50.Size = new Size(62, 18);
            this.label50.TabIndex = 177;
            this.label50.Text = "Ethernet";
            // 
            // cmbMTUEither
            // 
            this.cmbMTUEither.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMTUEither.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbMTUEither.FormattingEnabled = true;
            this.cmbMTUEither.Items.AddRange(new object[] {
            "1500",
            "1320",
            "1064"});
            this.cmbMTUEither.Location = new Point(68, 20);
            this.cmbMTUEither.Name = "cmbMTUEither";
            this.cmbMTUEither.Size = new Size(85, 26);
            this.cmbMTUEither.TabIndex = 176;
            // 
            // cmbMTUOption
            // 
            this.cmbMTUOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMTUOption.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbMTUOption.FormattingEnabled = true;
            this.cmbMTUOption.Items.AddRange(new object[] {
            "1500",
            "1320",
            "1064"});
            this.cmbMTUOption.Location = new Point(221, 20);
            this.cmbMTUOption.Name = "cmbMTUOption";
            this.cmbMTUOption.Size = new Size(85, 26);
            this.cmbMTUOption.TabIndex = 175;
            this.cmbMTUOption.SelectionChangeCommitted += new System.EventHandler(this.cmbMTUOption_SelectionChangeCommitted);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new Point(159, 22);
            this.label64.Name = "label64";
            this.label64.Size = new Size(62, 18);
            this.label64.TabIndex = 0;
            this.label64.Text = "Wireless";
            // 
            // timerTweek
            // 
            this.timerTweek.Interval = 2000;
            this.timerTweek.Tick += new System.EventHandler(this.timerTweek_Tick);
            // 
            // frmNetworkBE
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(992, 517);
            this.ControlBox = false;
            this.Controls.Add(this.grpMTUSize);
            this.Controls.Add(this.tbxFallbackPort);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.grpUEMS2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpServers);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpST2);
            this.Controls.Add(this.grpST3);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.tbxFallbackURL);
            this.Font = new Font("Arial", 11F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkBE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmNetworkBE_Load);
            this.MouseDoubleClick += new MouseEventHandler(this.frmNetworkBE_MouseDoubleClick);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpST3.ResumeLayout(false);
            this.grpST3.PerformLayout();
            this.pnlST3.ResumeLayout(false);
            this.pnlST3.PerformLayout();
            this.pnlST3IPAddrAssign.ResumeLayout(false);
            this.pnlST3IPAddrAssign.PerformLayout();
            this.pnlUseST3.ResumeLayout(false);
            this.pnlUseST3.PerformLayout();
            this.grpServers.ResumeLayout(false);
            this.grpServers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingInterval)).EndInit();
            this.pnlBESS.ResumeLayout(false);
            this.pnlBESS.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlLANIPAddrAssign.ResumeLayout(false);
            this.pnlLANIPAddrAssign.PerformLayout();
            this.grpST2.ResumeLayout(false);
            this.grpST2.PerformLayout();
            this.pnlST2.ResumeLayout(false);
            this.pnlST2.PerformLayout();
            this.pnlST2IPAddrAssign.ResumeLayout(false);
            this.pnlST2IPAddrAssign.PerformLayout();
            this.pnlUseST2.ResumeLayout(false);
            this.pnlUseST2.PerformLayout();
            this.grpUEMS2.ResumeLayout(false);
            this.grpUEMS2.PerformLayout();
            this.pnlServerCertVerify.ResumeLayout(false);
            this.pnlServerCertVerify.PerformLayout();
            this.pnlNotification.ResumeLayout(false);
            this.pnlNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNotifyPeriod)).EndInit();
            this.pnlProxy.ResumeLayout(false);
            this.pnlProxy.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartbeat)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpMTUSize.ResumeLayout(false);
            this.grpMTUSize.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Panel pnlUseST2;
        private RadioButton rbtST2Disable;
        private RadioButton rbtST2Enable;
        private GroupBox grpST2;
        private IPAddressTextBox tbxST2Gateway;
        private Label label9;
        private Label label5;
        private IPAddressTextBox tbxST2Subnet;
        private IPAddressTextBox tbxST2IPAddress;
        private Label label6;
        private Label label7;
        private ComboBox cmbAccessPointPriority;
        private Label label13;
        private Label label11;
        private ListBox lstAccessPointList;
        private Label label14;
        private Button btnAPMoveDown;
        private Button btnAPMoveUp;
        private Button btnAPProperty;
        private GroupBox groupBox2;
        private IPAddressTextBox tbxLANGateway;
        private Label label23;
        private Label label24;
        private IPAddressTextBox tbxLANSubnet;
        private IPAddressTextBox tbxLANIPAddress;
        private Label label25;
        private Label label26;
        private GroupBox grpServers;
        private Button btnBESSMoveDown;
        private Button btnBESSMoveUp;
        private Button btnBESSUpdate;
        private ListBox lstBESSList;
        private Label label20;
        private Label label16;
        private Label label15;
        private Button btnBESMoveDown;
        private Button btnBESMoveUp;
        private Button btnBESUpdate;
        private ListBox lstBESList;
        private Label label17;
        private GroupBox grpST3;
        private Button btnAPMoveDownS;
        private Button btnAPMoveUpS;
        private Button btnAPPropertyS;
        private ListBox lstAccessPointListS;
        private Label label22;
        private ComboBox cmbAccessPointPriorityS;
        private Label label27;
        private Label label28;
        private IPAddressTextBox tbxST3Gateway;
        private Label label29;
        private Label label30;
        private IPAddressTextBox tbxST3Subnet;
        private IPAddressTextBox tbxST3IPAddress;
        private Label label31;
        private Label label32;
        private Panel pnlUseST3;
        private Label label33;
        private RadioButton rbtST3Disable;
        private RadioButton rbtST3Enable;
        private Panel pnlST2IPAddrAssign;
        private RadioButton rbtUseStaticST2;
        private RadioButton rbtUseDHCPST2;
        private Panel pnlLANIPAddrAssign;
        private RadioButton rbtUseStaticLAN;
        private RadioButton rbtUseDHCPLAN;
        private Panel pnlST3IPAddrAssign;
        private RadioButton rbtUseStaticST3;
        private RadioButton rbtUseDHCPST3;
        private TextBox tbxBESSAddress;
        private TextBox tbxBESAddress;
        private Button btnBESSDelete;
        private Button btnBESDelete;
        private GroupBox groupBox3;
        private RadioButton rbtSpecifyDNS;
        private IPAddressTextBox tbxAlternateDNS;
        private Label label10;
        private IPAddressTextBox tbxPreferredDNS;
        private Label label8;
        private RadioButton rbtObtainDNS;
        private RadioButton rbtNoDNSUse;
        private Label label19;
        private Button btnBESSAdd;
        private Button btnBESAdd;
        private TextBox tbxBESAddressLastOctet;
        private Label label34;
        private Panel pnlBESS;
        private Panel pnlST3;
        private Panel pnlST2;
        private Label label2;
        private Label label3;
        private NumericUpDown nudPollingInterval;
        private CheckBox cbxForceST2MK3;
        private ComboBox cmbUEMSVersion;
        private Label label12;
        private Panel panel1;
        private Label label4;
        private ComboBox cmbDNSOption;
        private GroupBox grpUEMS2;
        private TextBox tbxServerAuthPass;
        private Label label41;
        private TextBox tbxServerAuthID;
        private Label label39;
        private NumericUpDown nudHeartbeat;
        private Label label37;
        private TextBox tbxServerURL;
        private TextBox tbxCustomerID;
        private Panel panel2;
        private RadioButton rbtProxyNo;
        private RadioButton rbtProxyYes;
        private Label label18;
        private Label label21;
        private Label label35;
        private Label label36;
        private Label label38;
        private TextBox tbxProxyAuthPass;
        private Label label49;
        private TextBox tbxProxyAuthID;
        private Label label51;
        private Label label48;
        private TextBox tbxProxyAddress;
        private Label label47;
        private Label label45;
        private TextBox tbxFallbackURL;
        private Label label43;
        private Label label42;
        private NumericUpDown nudNotifyPeriod;
        private Label label46;
        private Label label52;
        private Label label54;
        private Panel panel3;
        private RadioButton rbtRTLocateOff;
        private RadioButton rbtRTLocateOn;
        private Label label55;
        private Label label58;
        private Label label59;
        private Label label57;
        private Label lblDistanceUnit;
        private Label label53;
        private TextBox tbxProxyPort;
        private TextBox tbxDisplacement;
        private Panel pnlNotification;
        private Panel pnlProxy;
        private CheckBox cbxShowProxyPassword;
        private CheckBox cbxShowServerPassword;
        private Label label62;
        private Label label61;
        private TextBox tbxFallbackPort;
        private Label label44;
        private Label label60;
        private Label label56;
        private TextBox tbxServerPort;
        private CheckBox cbUploadWhenDocked;
        private GroupBox grpMTUSize;
        private ComboBox cmbMTUOption;
        private Label label64;
        private System.Windows.Forms.Timer timerTweek;
        private CheckBox cbRejectSelfSignedCert;
        private CheckBox cbVerifyFqdn;
        private Panel pnlServerCertVerify;
        private RadioButton rbtServerCertVerify;
        private RadioButton rbtServerCertDisregard;
        private Label label40;
        private Label label50;
        private ComboBox cmbMTUEither;
    }
}
