namespace Lorvolin.PRIVATRA.ICV.WAP
{
    partial class frmNetworkBE
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pnlUseST2 = new System.Windows.Forms.Panel();
            this.rbtST2Disable = new System.Windows.Forms.RadioButton();
            this.rbtST2Enable = new System.Windows.Forms.RadioButton();
            this.pnlForceST2 = new System.Windows.Forms.Panel();
            this.rbtForceST2Off = new System.Windows.Forms.RadioButton();
            this.rbtForceST2On = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.grpBES = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxPollingInternal = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlServerIPAddressRangeTo = new System.Windows.Forms.Panel();
            this.tbxServerIPAddressRangeTo4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxServerIPAddressRangeTo3 = new System.Windows.Forms.TextBox();
            this.tbxServerIPAddressRangeTo1 = new System.Windows.Forms.TextBox();
            this.tbxServerIPAddressRangeTo2 = new System.Windows.Forms.TextBox();
            this.pnlServerIPAddressRangeFrom = new System.Windows.Forms.Panel();
            this.tbxServerIPAddressRangeFrom4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxServerIPAddressRangeFrom3 = new System.Windows.Forms.TextBox();
            this.tbxServerIPAddressRangeFrom1 = new System.Windows.Forms.TextBox();
            this.tbxServerIPAddressRangeFrom2 = new System.Windows.Forms.TextBox();
            this.btnRegisterServer = new System.Windows.Forms.Button();
            this.cmbServerName = new System.Windows.Forms.ComboBox();
            this.rbtServerName = new System.Windows.Forms.RadioButton();
            this.rbtServerIPAddressRange = new System.Windows.Forms.RadioButton();
            this.grpST2 = new System.Windows.Forms.GroupBox();
            this.btnAPMoveDown = new System.Windows.Forms.Button();
            this.btnAPMoveUp = new System.Windows.Forms.Button();
            this.btnAPProperty = new System.Windows.Forms.Button();
            this.lstAccessPointList = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbAccessPointPriority = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbxAlternateDNS = new Lorvolin.PRIVATRA.ICV.WAP.IPAddressTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxPreferredDNS = new Lorvolin.PRIVATRA.ICV.WAP.IPAddressTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rbtSpecifyDNS = new System.Windows.Forms.RadioButton();
            this.rbtObtainDNS = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxST2Gateway = new Lorvolin.PRIVATRA.ICV.WAP.IPAddressTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxST2Subnet = new Lorvolin.PRIVATRA.ICV.WAP.IPAddressTextBox();
            this.tbxST2IPAddress = new Lorvolin.PRIVATRA.ICV.WAP.IPAddressTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbST2DHCP = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlUseST2.SuspendLayout();
            this.pnlForceST2.SuspendLayout();
            this.grpBES.SuspendLayout();
            this.pnlServerIPAddressRangeTo.SuspendLayout();
            this.pnlServerIPAddressRangeFrom.SuspendLayout();
            this.grpST2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Use Station Mode2:";
            // 
            // pnlUseST2
            // 
            this.pnlUseST2.AutoSize = true;
            this.pnlUseST2.Controls.Add(this.label1);
            this.pnlUseST2.Controls.Add(this.rbtST2Disable);
            this.pnlUseST2.Controls.Add(this.rbtST2Enable);
            this.pnlUseST2.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlUseST2.Location = new System.Drawing.Point(12, 12);
            this.pnlUseST2.Name = "pnlUseST2";
            this.pnlUseST2.Size = new System.Drawing.Size(322, 27);
            this.pnlUseST2.TabIndex = 0;
            // 
            // rbtST2Disable
            // 
            this.rbtST2Disable.AutoSize = true;
            this.rbtST2Disable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtST2Disable.Location = new System.Drawing.Point(233, 3);
            this.rbtST2Disable.Name = "rbtST2Disable";
            this.rbtST2Disable.Size = new System.Drawing.Size(75, 19);
            this.rbtST2Disable.TabIndex = 2;
            this.rbtST2Disable.TabStop = true;
            this.rbtST2Disable.Text = "DISABLE";
            this.rbtST2Disable.UseVisualStyleBackColor = true;
            this.rbtST2Disable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtST2Enable
            // 
            this.rbtST2Enable.AutoSize = true;
            this.rbtST2Enable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtST2Enable.Location = new System.Drawing.Point(155, 3);
            this.rbtST2Enable.Name = "rbtST2Enable";
            this.rbtST2Enable.Size = new System.Drawing.Size(72, 19);
            this.rbtST2Enable.TabIndex = 1;
            this.rbtST2Enable.TabStop = true;
            this.rbtST2Enable.Text = "ENABLE";
            this.rbtST2Enable.UseVisualStyleBackColor = true;
            this.rbtST2Enable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // pnlForceST2
            // 
            this.pnlForceST2.AutoSize = true;
            this.pnlForceST2.Controls.Add(this.rbtForceST2Off);
            this.pnlForceST2.Controls.Add(this.rbtForceST2On);
            this.pnlForceST2.Controls.Add(this.label2);
            this.pnlForceST2.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlForceST2.Location = new System.Drawing.Point(12, 40);
            this.pnlForceST2.Name = "pnlForceST2";
            this.pnlForceST2.Size = new System.Drawing.Size(322, 27);
            this.pnlForceST2.TabIndex = 3;
            // 
            // rbtForceST2Off
            // 
            this.rbtForceST2Off.AutoSize = true;
            this.rbtForceST2Off.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtForceST2Off.Location = new System.Drawing.Point(233, 3);
            this.rbtForceST2Off.Name = "rbtForceST2Off";
            this.rbtForceST2Off.Size = new System.Drawing.Size(48, 19);
            this.rbtForceST2Off.TabIndex = 4;
            this.rbtForceST2Off.TabStop = true;
            this.rbtForceST2Off.Text = "OFF";
            this.rbtForceST2Off.UseVisualStyleBackColor = true;
            this.rbtForceST2Off.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtForceST2On
            // 
            this.rbtForceST2On.AutoSize = true;
            this.rbtForceST2On.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtForceST2On.Location = new System.Drawing.Point(155, 3);
            this.rbtForceST2On.Name = "rbtForceST2On";
            this.rbtForceST2On.Size = new System.Drawing.Size(43, 19);
            this.rbtForceST2On.TabIndex = 3;
            this.rbtForceST2On.TabStop = true;
            this.rbtForceST2On.Text = "ON";
            this.rbtForceST2On.UseVisualStyleBackColor = true;
            this.rbtForceST2On.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Force Station Mode2:";
            // 
            // grpBES
            // 
            this.grpBES.Controls.Add(this.label16);
            this.grpBES.Controls.Add(this.tbxPollingInternal);
            this.grpBES.Controls.Add(this.label15);
            this.grpBES.Controls.Add(this.pnlServerIPAddressRangeTo);
            this.grpBES.Controls.Add(this.pnlServerIPAddressRangeFrom);
            this.grpBES.Controls.Add(this.btnRegisterServer);
            this.grpBES.Controls.Add(this.cmbServerName);
            this.grpBES.Controls.Add(this.rbtServerName);
            this.grpBES.Controls.Add(this.rbtServerIPAddressRange);
            this.grpBES.Font = new System.Drawing.Font("Arial", 9F);
            this.grpBES.Location = new System.Drawing.Point(12, 72);
            this.grpBES.Name = "grpBES";
            this.grpBES.Size = new System.Drawing.Size(627, 131);
            this.grpBES.TabIndex = 0;
            this.grpBES.TabStop = false;
            this.grpBES.Text = "Back-End Server";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F);
            this.label16.Location = new System.Drawing.Point(193, 105);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(299, 15);
            this.label16.TabIndex = 0;
            this.label16.Text = "(0 to 999)     (0 to Disable Polling,  Default 5 Seconds)";
            // 
            // tbxPollingInternal
            // 
            this.tbxPollingInternal.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxPollingInternal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxPollingInternal.Location = new System.Drawing.Point(121, 102);
            this.tbxPollingInternal.MaxLength = 3;
            this.tbxPollingInternal.Name = "tbxPollingInternal";
            this.tbxPollingInternal.ShortcutsEnabled = false;
            this.tbxPollingInternal.Size = new System.Drawing.Size(63, 21);
            this.tbxPollingInternal.TabIndex = 14;
            this.tbxPollingInternal.Text = "5";
            this.tbxPollingInternal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPollingInternal.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.Location = new System.Drawing.Point(19, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Polling Interval: ";
            // 
            // pnlServerIPAddressRangeTo
            // 
            this.pnlServerIPAddressRangeTo.Controls.Add(this.tbxServerIPAddressRangeTo4);
            this.pnlServerIPAddressRangeTo.Controls.Add(this.label4);
            this.pnlServerIPAddressRangeTo.Controls.Add(this.tbxServerIPAddressRangeTo3);
            this.pnlServerIPAddressRangeTo.Controls.Add(this.tbxServerIPAddressRangeTo1);
            this.pnlServerIPAddressRangeTo.Controls.Add(this.tbxServerIPAddressRangeTo2);
            this.pnlServerIPAddressRangeTo.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlServerIPAddressRangeTo.Location = new System.Drawing.Point(411, 20);
            this.pnlServerIPAddressRangeTo.Name = "pnlServerIPAddressRangeTo";
            this.pnlServerIPAddressRangeTo.Size = new System.Drawing.Size(210, 24);
            this.pnlServerIPAddressRangeTo.TabIndex = 6;
            // 
            // tbxServerIPAddressRangeTo4
            // 
            this.tbxServerIPAddressRangeTo4.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeTo4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeTo4.Location = new System.Drawing.Point(163, 0);
            this.tbxServerIPAddressRangeTo4.MaxLength = 3;
            this.tbxServerIPAddressRangeTo4.Name = "tbxServerIPAddressRangeTo4";
            this.tbxServerIPAddressRangeTo4.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeTo4.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeTo4.TabIndex = 10;
            this.tbxServerIPAddressRangeTo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxServerIPAddressRangeTo4.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxServerIPAddressRangeTo4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipField_KeyPress);
            this.tbxServerIPAddressRangeTo4.Leave += new System.EventHandler(this.ipField_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 14;
            this.label4.Text = "To";
            // 
            // tbxServerIPAddressRangeTo3
            // 
            this.tbxServerIPAddressRangeTo3.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeTo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeTo3.Location = new System.Drawing.Point(118, 0);
            this.tbxServerIPAddressRangeTo3.MaxLength = 3;
            this.tbxServerIPAddressRangeTo3.Name = "tbxServerIPAddressRangeTo3";
            this.tbxServerIPAddressRangeTo3.ReadOnly = true;
            this.tbxServerIPAddressRangeTo3.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeTo3.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeTo3.TabIndex = 0;
            this.tbxServerIPAddressRangeTo3.TabStop = false;
            this.tbxServerIPAddressRangeTo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxServerIPAddressRangeTo1
            // 
            this.tbxServerIPAddressRangeTo1.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeTo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeTo1.Location = new System.Drawing.Point(28, 0);
            this.tbxServerIPAddressRangeTo1.MaxLength = 3;
            this.tbxServerIPAddressRangeTo1.Name = "tbxServerIPAddressRangeTo1";
            this.tbxServerIPAddressRangeTo1.ReadOnly = true;
            this.tbxServerIPAddressRangeTo1.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeTo1.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeTo1.TabIndex = 0;
            this.tbxServerIPAddressRangeTo1.TabStop = false;
            this.tbxServerIPAddressRangeTo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxServerIPAddressRangeTo2
            // 
            this.tbxServerIPAddressRangeTo2.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeTo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeTo2.Location = new System.Drawing.Point(73, 0);
            this.tbxServerIPAddressRangeTo2.MaxLength = 3;
            this.tbxServerIPAddressRangeTo2.Name = "tbxServerIPAddressRangeTo2";
            this.tbxServerIPAddressRangeTo2.ReadOnly = true;
            this.tbxServerIPAddressRangeTo2.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeTo2.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeTo2.TabIndex = 0;
            this.tbxServerIPAddressRangeTo2.TabStop = false;
            this.tbxServerIPAddressRangeTo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlServerIPAddressRangeFrom
            // 
            this.pnlServerIPAddressRangeFrom.Controls.Add(this.tbxServerIPAddressRangeFrom4);
            this.pnlServerIPAddressRangeFrom.Controls.Add(this.label3);
            this.pnlServerIPAddressRangeFrom.Controls.Add(this.tbxServerIPAddressRangeFrom3);
            this.pnlServerIPAddressRangeFrom.Controls.Add(this.tbxServerIPAddressRangeFrom1);
            this.pnlServerIPAddressRangeFrom.Controls.Add(this.tbxServerIPAddressRangeFrom2);
            this.pnlServerIPAddressRangeFrom.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlServerIPAddressRangeFrom.Location = new System.Drawing.Point(177, 20);
            this.pnlServerIPAddressRangeFrom.Name = "pnlServerIPAddressRangeFrom";
            this.pnlServerIPAddressRangeFrom.Size = new System.Drawing.Size(229, 24);
            this.pnlServerIPAddressRangeFrom.TabIndex = 5;
            // 
            // tbxServerIPAddressRangeFrom4
            // 
            this.tbxServerIPAddressRangeFrom4.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeFrom4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeFrom4.Location = new System.Drawing.Point(183, 0);
            this.tbxServerIPAddressRangeFrom4.MaxLength = 3;
            this.tbxServerIPAddressRangeFrom4.Name = "tbxServerIPAddressRangeFrom4";
            this.tbxServerIPAddressRangeFrom4.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeFrom4.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeFrom4.TabIndex = 9;
            this.tbxServerIPAddressRangeFrom4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxServerIPAddressRangeFrom4.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxServerIPAddressRangeFrom4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipField_KeyPress);
            this.tbxServerIPAddressRangeFrom4.Leave += new System.EventHandler(this.ipField_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "From";
            // 
            // tbxServerIPAddressRangeFrom3
            // 
            this.tbxServerIPAddressRangeFrom3.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeFrom3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeFrom3.Location = new System.Drawing.Point(138, 0);
            this.tbxServerIPAddressRangeFrom3.MaxLength = 3;
            this.tbxServerIPAddressRangeFrom3.Name = "tbxServerIPAddressRangeFrom3";
            this.tbxServerIPAddressRangeFrom3.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeFrom3.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeFrom3.TabIndex = 8;
            this.tbxServerIPAddressRangeFrom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxServerIPAddressRangeFrom3.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxServerIPAddressRangeFrom3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipField_KeyPress);
            this.tbxServerIPAddressRangeFrom3.Leave += new System.EventHandler(this.ipField_Leave);
            // 
            // tbxServerIPAddressRangeFrom1
            // 
            this.tbxServerIPAddressRangeFrom1.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeFrom1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeFrom1.Location = new System.Drawing.Point(48, 0);
            this.tbxServerIPAddressRangeFrom1.MaxLength = 3;
            this.tbxServerIPAddressRangeFrom1.Name = "tbxServerIPAddressRangeFrom1";
            this.tbxServerIPAddressRangeFrom1.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeFrom1.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeFrom1.TabIndex = 6;
            this.tbxServerIPAddressRangeFrom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxServerIPAddressRangeFrom1.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxServerIPAddressRangeFrom1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipField_KeyPress);
            this.tbxServerIPAddressRangeFrom1.Leave += new System.EventHandler(this.ipField_Leave);
            // 
            // tbxServerIPAddressRangeFrom2
            // 
            this.tbxServerIPAddressRangeFrom2.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxServerIPAddressRangeFrom2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxServerIPAddressRangeFrom2.Location = new System.Drawing.Point(93, 0);
            this.tbxServerIPAddressRangeFrom2.MaxLength = 3;
            this.tbxServerIPAddressRangeFrom2.Name = "tbxServerIPAddressRangeFrom2";
            this.tbxServerIPAddressRangeFrom2.ShortcutsEnabled = false;
            this.tbxServerIPAddressRangeFrom2.Size = new System.Drawing.Size(39, 21);
            this.tbxServerIPAddressRangeFrom2.TabIndex = 7;
            this.tbxServerIPAddressRangeFrom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxServerIPAddressRangeFrom2.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxServerIPAddressRangeFrom2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipField_KeyPress);
            this.tbxServerIPAddressRangeFrom2.Leave += new System.EventHandler(this.ipField_Leave);
            // 
            // btnRegisterServer
            // 
            this.btnRegisterServer.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterServer.Location = new System.Drawing.Point(529, 71);
            this.btnRegisterServer.Name = "btnRegisterServer";
            this.btnRegisterServer.Size = new System.Drawing.Size(84, 25);
            this.btnRegisterServer.TabIndex = 13;
            this.btnRegisterServer.Text = "Register";
            this.btnRegisterServer.UseVisualStyleBackColor = true;
            this.btnRegisterServer.Click += new System.EventHandler(this.btnRegisterServer_Click);
            // 
            // cmbServerName
            // 
            this.cmbServerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServerName.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbServerName.FormattingEnabled = true;
            this.cmbServerName.Location = new System.Drawing.Point(22, 71);
            this.cmbServerName.Name = "cmbServerName";
            this.cmbServerName.Size = new System.Drawing.Size(501, 23);
            this.cmbServerName.TabIndex = 12;
            this.cmbServerName.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtServerName
            // 
            this.rbtServerName.AutoSize = true;
            this.rbtServerName.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtServerName.Location = new System.Drawing.Point(6, 46);
            this.rbtServerName.Name = "rbtServerName";
            this.rbtServerName.Size = new System.Drawing.Size(100, 19);
            this.rbtServerName.TabIndex = 11;
            this.rbtServerName.TabStop = true;
            this.rbtServerName.Text = "Server Name:";
            this.rbtServerName.UseVisualStyleBackColor = true;
            this.rbtServerName.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtServerIPAddressRange
            // 
            this.rbtServerIPAddressRange.AutoSize = true;
            this.rbtServerIPAddressRange.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtServerIPAddressRange.Location = new System.Drawing.Point(6, 21);
            this.rbtServerIPAddressRange.Name = "rbtServerIPAddressRange";
            this.rbtServerIPAddressRange.Size = new System.Drawing.Size(165, 19);
            this.rbtServerIPAddressRange.TabIndex = 5;
            this.rbtServerIPAddressRange.TabStop = true;
            this.rbtServerIPAddressRange.Text = "Server IP Address Range:";
            this.rbtServerIPAddressRange.UseVisualStyleBackColor = true;
            this.rbtServerIPAddressRange.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpST2
            // 
            this.grpST2.Controls.Add(this.btnAPMoveDown);
            this.grpST2.Controls.Add(this.btnAPMoveUp);
            this.grpST2.Controls.Add(this.btnAPProperty);
            this.grpST2.Controls.Add(this.lstAccessPointList);
            this.grpST2.Controls.Add(this.label14);
            this.grpST2.Controls.Add(this.cmbAccessPointPriority);
            this.grpST2.Controls.Add(this.label13);
            this.grpST2.Controls.Add(this.label11);
            this.grpST2.Controls.Add(this.panel3);
            this.grpST2.Controls.Add(this.label12);
            this.grpST2.Controls.Add(this.tbxST2Gateway);
            this.grpST2.Controls.Add(this.label9);
            this.grpST2.Controls.Add(this.label5);
            this.grpST2.Controls.Add(this.tbxST2Subnet);
            this.grpST2.Controls.Add(this.tbxST2IPAddress);
            this.grpST2.Controls.Add(this.label6);
            this.grpST2.Controls.Add(this.cmbST2DHCP);
            this.grpST2.Controls.Add(this.label7);
            this.grpST2.Font = new System.Drawing.Font("Arial", 9F);
            this.grpST2.Location = new System.Drawing.Point(12, 211);
            this.grpST2.Name = "grpST2";
            this.grpST2.Size = new System.Drawing.Size(627, 303);
            this.grpST2.TabIndex = 0;
            this.grpST2.TabStop = false;
            this.grpST2.Text = "Station Mode2: BWC connects to AP in PD";
            // 
            // btnAPMoveDown
            // 
            this.btnAPMoveDown.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAPMoveDown.Location = new System.Drawing.Point(502, 241);
            this.btnAPMoveDown.Name = "btnAPMoveDown";
            this.btnAPMoveDown.Size = new System.Drawing.Size(113, 25);
            this.btnAPMoveDown.TabIndex = 27;
            this.btnAPMoveDown.Text = "Move Down";
            this.btnAPMoveDown.UseVisualStyleBackColor = true;
            this.btnAPMoveDown.Click += new System.EventHandler(this.btnAPMoveDown_Click);
            // 
            // btnAPMoveUp
            // 
            this.btnAPMoveUp.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAPMoveUp.Location = new System.Drawing.Point(502, 210);
            this.btnAPMoveUp.Name = "btnAPMoveUp";
            this.btnAPMoveUp.Size = new System.Drawing.Size(113, 25);
            this.btnAPMoveUp.TabIndex = 26;
            this.btnAPMoveUp.Text = "Move Up";
            this.btnAPMoveUp.UseVisualStyleBackColor = true;
            this.btnAPMoveUp.Click += new System.EventHandler(this.btnAPMoveUp_Click);
            // 
            // btnAPProperty
            // 
            this.btnAPProperty.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAPProperty.Location = new System.Drawing.Point(414, 272);
            this.btnAPProperty.Name = "btnAPProperty";
            this.btnAPProperty.Size = new System.Drawing.Size(84, 25);
            this.btnAPProperty.TabIndex = 25;
            this.btnAPProperty.Text = "Property";
            this.btnAPProperty.UseVisualStyleBackColor = true;
            this.btnAPProperty.Click += new System.EventHandler(this.btnAPProperty_Click);
            // 
            // lstAccessPointList
            // 
            this.lstAccessPointList.Font = new System.Drawing.Font("Arial", 9F);
            this.lstAccessPointList.FormattingEnabled = true;
            this.lstAccessPointList.ItemHeight = 15;
            this.lstAccessPointList.Location = new System.Drawing.Point(177, 187);
            this.lstAccessPointList.Name = "lstAccessPointList";
            this.lstAccessPointList.Size = new System.Drawing.Size(319, 79);
            this.lstAccessPointList.TabIndex = 24;
            this.lstAccessPointList.SelectedIndexChanged += new System.EventHandler(this.lstAccessPointList_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(174, 169);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "Access Point List";
            // 
            // cmbAccessPointPriority
            // 
            this.cmbAccessPointPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessPointPriority.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAccessPointPriority.FormattingEnabled = true;
            this.cmbAccessPointPriority.Items.AddRange(new object[] {
            "Access Point1 Highest",
            "Random"});
            this.cmbAccessPointPriority.Location = new System.Drawing.Point(6, 187);
            this.cmbAccessPointPriority.Name = "cmbAccessPointPriority";
            this.cmbAccessPointPriority.Size = new System.Drawing.Size(165, 23);
            this.cmbAccessPointPriority.TabIndex = 23;
            this.cmbAccessPointPriority.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(6, 169);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Access Point Priority";
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(6, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(616, 2);
            this.label11.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbxAlternateDNS);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.tbxPreferredDNS);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.rbtSpecifyDNS);
            this.panel3.Controls.Add(this.rbtObtainDNS);
            this.panel3.Font = new System.Drawing.Font("Arial", 9F);
            this.panel3.Location = new System.Drawing.Point(6, 69);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(589, 92);
            this.panel3.TabIndex = 0;
            // 
            // tbxAlternateDNS
            // 
            this.tbxAlternateDNS.AutoSize = true;
            this.tbxAlternateDNS.BackColor = System.Drawing.SystemColors.Window;
            this.tbxAlternateDNS.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxAlternateDNS.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxAlternateDNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxAlternateDNS.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAlternateDNS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxAlternateDNS.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxAlternateDNS.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxAlternateDNS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxAlternateDNS.InvalidEvent = null;
            this.tbxAlternateDNS.Location = new System.Drawing.Point(435, 54);
            this.tbxAlternateDNS.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAlternateDNS.Name = "tbxAlternateDNS";
            this.tbxAlternateDNS.ReadOnly = false;
            this.tbxAlternateDNS.Size = new System.Drawing.Size(139, 25);
            this.tbxAlternateDNS.TabIndex = 22;
            this.tbxAlternateDNS.Load += new System.EventHandler(this.tbxAlternateDNS_Load);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(306, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Alternate DNS Server";
            // 
            // tbxPreferredDNS
            // 
            this.tbxPreferredDNS.AutoSize = true;
            this.tbxPreferredDNS.BackColor = System.Drawing.SystemColors.Window;
            this.tbxPreferredDNS.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxPreferredDNS.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxPreferredDNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxPreferredDNS.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxPreferredDNS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxPreferredDNS.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxPreferredDNS.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxPreferredDNS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxPreferredDNS.InvalidEvent = null;
            this.tbxPreferredDNS.Location = new System.Drawing.Point(152, 54);
            this.tbxPreferredDNS.Margin = new System.Windows.Forms.Padding(4);
            this.tbxPreferredDNS.Name = "tbxPreferredDNS";
            this.tbxPreferredDNS.ReadOnly = false;
            this.tbxPreferredDNS.Size = new System.Drawing.Size(139, 25);
            this.tbxPreferredDNS.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(20, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Preferred DNS Server";
            // 
            // rbtSpecifyDNS
            // 
            this.rbtSpecifyDNS.AutoSize = true;
            this.rbtSpecifyDNS.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSpecifyDNS.Location = new System.Drawing.Point(3, 28);
            this.rbtSpecifyDNS.Name = "rbtSpecifyDNS";
            this.rbtSpecifyDNS.Size = new System.Drawing.Size(238, 19);
            this.rbtSpecifyDNS.TabIndex = 20;
            this.rbtSpecifyDNS.TabStop = true;
            this.rbtSpecifyDNS.Text = "Use the following DNS server address:";
            this.rbtSpecifyDNS.UseVisualStyleBackColor = true;
            this.rbtSpecifyDNS.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtObtainDNS
            // 
            this.rbtObtainDNS.AutoSize = true;
            this.rbtObtainDNS.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtObtainDNS.Location = new System.Drawing.Point(3, 3);
            this.rbtObtainDNS.Name = "rbtObtainDNS";
            this.rbtObtainDNS.Size = new System.Drawing.Size(251, 19);
            this.rbtObtainDNS.TabIndex = 19;
            this.rbtObtainDNS.TabStop = true;
            this.rbtObtainDNS.Text = "Obtain DNS server address automatically";
            this.rbtObtainDNS.UseVisualStyleBackColor = true;
            this.rbtObtainDNS.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Arial", 9F);
            this.label12.Location = new System.Drawing.Point(6, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(616, 2);
            this.label12.TabIndex = 0;
            // 
            // tbxST2Gateway
            // 
            this.tbxST2Gateway.AutoSize = true;
            this.tbxST2Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST2Gateway.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST2Gateway.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST2Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST2Gateway.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST2Gateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST2Gateway.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2Gateway.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2Gateway.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST2Gateway.InvalidEvent = null;
            this.tbxST2Gateway.Location = new System.Drawing.Point(414, 33);
            this.tbxST2Gateway.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST2Gateway.Name = "tbxST2Gateway";
            this.tbxST2Gateway.ReadOnly = false;
            this.tbxST2Gateway.Size = new System.Drawing.Size(139, 25);
            this.tbxST2Gateway.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(411, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Gateway";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(267, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Subnet Mask";
            // 
            // tbxST2Subnet
            // 
            this.tbxST2Subnet.AutoSize = true;
            this.tbxST2Subnet.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST2Subnet.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST2Subnet.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST2Subnet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST2Subnet.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST2Subnet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST2Subnet.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2Subnet.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2Subnet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST2Subnet.InvalidEvent = null;
            this.tbxST2Subnet.Location = new System.Drawing.Point(267, 33);
            this.tbxST2Subnet.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST2Subnet.Name = "tbxST2Subnet";
            this.tbxST2Subnet.ReadOnly = false;
            this.tbxST2Subnet.Size = new System.Drawing.Size(139, 25);
            this.tbxST2Subnet.TabIndex = 17;
            // 
            // tbxST2IPAddress
            // 
            this.tbxST2IPAddress.AutoSize = true;
            this.tbxST2IPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.tbxST2IPAddress.BackColorInDisabled = System.Drawing.SystemColors.Control;
            this.tbxST2IPAddress.BackColorInEnabled = System.Drawing.SystemColors.Window;
            this.tbxST2IPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxST2IPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxST2IPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbxST2IPAddress.ForeColorInDisabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2IPAddress.ForeColorInEnabled = System.Drawing.SystemColors.ControlText;
            this.tbxST2IPAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxST2IPAddress.InvalidEvent = null;
            this.tbxST2IPAddress.Location = new System.Drawing.Point(121, 33);
            this.tbxST2IPAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tbxST2IPAddress.Name = "tbxST2IPAddress";
            this.tbxST2IPAddress.ReadOnly = false;
            this.tbxST2IPAddress.Size = new System.Drawing.Size(139, 25);
            this.tbxST2IPAddress.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(118, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "IP Address";
            // 
            // cmbST2DHCP
            // 
            this.cmbST2DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbST2DHCP.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbST2DHCP.FormattingEnabled = true;
            this.cmbST2DHCP.Items.AddRange(new object[] {
            "OFF",
            "Client"});
            this.cmbST2DHCP.Location = new System.Drawing.Point(8, 35);
            this.cmbST2DHCP.Name = "cmbST2DHCP";
            this.cmbST2DHCP.Size = new System.Drawing.Size(106, 23);
            this.cmbST2DHCP.TabIndex = 15;
            this.cmbST2DHCP.SelectionChangeCommitted += new System.EventHandler(this.cmbST2DHCP_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "DHCP";
            // 
            // frmNetworkBE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 531);
            this.ControlBox = false;
            this.Controls.Add(this.grpST2);
            this.Controls.Add(this.pnlForceST2);
            this.Controls.Add(this.pnlUseST2);
            this.Controls.Add(this.grpBES);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkBE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.pnlUseST2.ResumeLayout(false);
            this.pnlUseST2.PerformLayout();
            this.pnlForceST2.ResumeLayout(false);
            this.pnlForceST2.PerformLayout();
            this.grpBES.ResumeLayout(false);
            this.grpBES.PerformLayout();
            this.pnlServerIPAddressRangeTo.ResumeLayout(false);
            this.pnlServerIPAddressRangeTo.PerformLayout();
            this.pnlServerIPAddressRangeFrom.ResumeLayout(false);
            this.pnlServerIPAddressRangeFrom.PerformLayout();
            this.grpST2.ResumeLayout(false);
            this.grpST2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlUseST2;
        private System.Windows.Forms.RadioButton rbtST2Disable;
        private System.Windows.Forms.RadioButton rbtST2Enable;
        private System.Windows.Forms.Panel pnlForceST2;
        private System.Windows.Forms.RadioButton rbtForceST2Off;
        private System.Windows.Forms.RadioButton rbtForceST2On;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpBES;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeFrom4;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeFrom3;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeFrom2;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeFrom1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbtServerName;
        private System.Windows.Forms.RadioButton rbtServerIPAddressRange;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeTo4;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeTo3;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeTo2;
        private System.Windows.Forms.TextBox tbxServerIPAddressRangeTo1;
        private System.Windows.Forms.Button btnRegisterServer;
        private System.Windows.Forms.ComboBox cmbServerName;
        private System.Windows.Forms.GroupBox grpST2;
        private IPAddressTextBox tbxST2Gateway;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private IPAddressTextBox tbxST2Subnet;
        private IPAddressTextBox tbxST2IPAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbST2DHCP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private IPAddressTextBox tbxPreferredDNS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rbtSpecifyDNS;
        private System.Windows.Forms.RadioButton rbtObtainDNS;
        private IPAddressTextBox tbxAlternateDNS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAccessPointPriority;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox lstAccessPointList;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnAPMoveDown;
        private System.Windows.Forms.Button btnAPMoveUp;
        private System.Windows.Forms.Button btnAPProperty;
        private System.Windows.Forms.Panel pnlServerIPAddressRangeFrom;
        private System.Windows.Forms.Panel pnlServerIPAddressRangeTo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxPollingInternal;
        private System.Windows.Forms.Label label15;
    }
}
