namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    partial class BESSQLConnectionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle gv_registeredcellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_statuscellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_besnameipaddresscellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_sqlnameinstancecellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_sqldbnamecellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_sqluseridcellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gv_sqlpasswordcellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.grpSourceBES = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSelectConfigFile = new System.Windows.Forms.Button();
			this.tbxConfigFile = new System.Windows.Forms.TextBox();
			this.rbtConfigFile = new System.Windows.Forms.RadioButton();
			this.rbtBESName = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.besNameIPAddress = new System.Windows.Forms.TextBox();
			this.grpSourceDI = new System.Windows.Forms.GroupBox();
			this.sqlPassword = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.sqlBrowseDBButton = new System.Windows.Forms.Button();
			this.sqlUserID = new System.Windows.Forms.TextBox();
			this.sqlDBName = new System.Windows.Forms.TextBox();
			this.sqlNameInstance = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.addandconnectButton = new System.Windows.Forms.Button();
			this.sqlConnectStatus = new System.Windows.Forms.Label();
			this.connecteddatabasesGridView = new System.Windows.Forms.DataGridView();
			this.gv_registered = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_besnameipaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_sqlnameinstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_sqldbname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_sqluserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_sqlpassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gv_sqlconnection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deleteButton = new System.Windows.Forms.Button();
			this.connectButton = new System.Windows.Forms.Button();
			this.disconnectButton = new System.Windows.Forms.Button();
			this.connectedcntLabel = new System.Windows.Forms.Label();
			this.disconnectedcntLabel = new System.Windows.Forms.Label();
			this.totalcntLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.registeredcntLabel = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.rbtSourceDI = new System.Windows.Forms.RadioButton();
			this.rbtSourceBES = new System.Windows.Forms.RadioButton();
			this.btnEnrollFromFile = new System.Windows.Forms.Button();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.grpSourceBES.SuspendLayout();
			this.grpSourceDI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.connecteddatabasesGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSourceBES
			// 
			this.grpSourceBES.Controls.Add(this.label3);
			this.grpSourceBES.Controls.Add(this.btnSelectConfigFile);
			this.grpSourceBES.Controls.Add(this.tbxConfigFile);
			this.grpSourceBES.Controls.Add(this.rbtConfigFile);
			this.grpSourceBES.Controls.Add(this.rbtBESName);
			this.grpSourceBES.Controls.Add(this.label7);
			this.grpSourceBES.Controls.Add(this.besNameIPAddress);
			this.grpSourceBES.Enabled = false;
			this.grpSourceBES.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpSourceBES.Location = new System.Drawing.Point(17, 38);
			this.grpSourceBES.Name = "grpSourceBES";
			this.grpSourceBES.Size = new System.Drawing.Size(474, 125);
			this.grpSourceBES.TabIndex = 4;
			this.grpSourceBES.TabStop = false;
			this.grpSourceBES.Text = "From Back-End Server";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(32, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(166, 14);
			this.label3.TabIndex = 7;
			this.label3.Text = "Specify a path to BES.exe.config";
			// 
			// btnSelectConfigFile
			// 
			this.btnSelectConfigFile.Location = new System.Drawing.Point(429, 77);
			this.btnSelectConfigFile.Name = "btnSelectConfigFile";
			this.btnSelectConfigFile.Size = new System.Drawing.Size(32, 22);
			this.btnSelectConfigFile.TabIndex = 6;
			this.btnSelectConfigFile.Text = "...";
			this.btnSelectConfigFile.UseVisualStyleBackColor = true;
			this.btnSelectConfigFile.Click += new System.EventHandler(this.btnSelectConfigFile_Click);
			// 
			// tbxConfigFile
			// 
			this.tbxConfigFile.Location = new System.Drawing.Point(179, 77);
			this.tbxConfigFile.Name = "tbxConfigFile";
			this.tbxConfigFile.Size = new System.Drawing.Size(244, 24);
			this.tbxConfigFile.TabIndex = 5;
			this.tbxConfigFile.TextChanged += new System.EventHandler(this.SQLInformationUpdated);
			// 
			// rbtConfigFile
			// 
			this.rbtConfigFile.AutoSize = true;
			this.rbtConfigFile.Location = new System.Drawing.Point(19, 78);
			this.rbtConfigFile.Name = "rbtConfigFile";
			this.rbtConfigFile.Size = new System.Drawing.Size(139, 21);
			this.rbtConfigFile.TabIndex = 1;
			this.rbtConfigFile.TabStop = true;
			this.rbtConfigFile.Text = "Configuration File";
			this.rbtConfigFile.UseVisualStyleBackColor = true;
			this.rbtConfigFile.CheckedChanged += new System.EventHandler(this.rbtConfigSource_CheckedChanged);
			// 
			// rbtBESName
			// 
			this.rbtBESName.AutoSize = true;
			this.rbtBESName.Checked = true;
			this.rbtBESName.Location = new System.Drawing.Point(18, 28);
			this.rbtBESName.Name = "rbtBESName";
			this.rbtBESName.Size = new System.Drawing.Size(156, 21);
			this.rbtBESName.TabIndex = 1;
			this.rbtBESName.TabStop = true;
			this.rbtBESName.Text = "Name or IP Address";
			this.rbtBESName.UseVisualStyleBackColor = true;
			this.rbtBESName.CheckedChanged += new System.EventHandler(this.rbtConfigSource_CheckedChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(32, 52);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(324, 14);
			this.label7.TabIndex = 4;
			this.label7.Text = "(Note:  If not running on BES Server, the C$ drive must be shared)";
			// 
			// besNameIPAddress
			// 
			this.besNameIPAddress.Location = new System.Drawing.Point(179, 27);
			this.besNameIPAddress.Name = "besNameIPAddress";
			this.besNameIPAddress.Size = new System.Drawing.Size(282, 24);
			this.besNameIPAddress.TabIndex = 3;
			this.besNameIPAddress.TextChanged += new System.EventHandler(this.SQLInformationUpdated);
			// 
			// grpSourceDI
			// 
			this.grpSourceDI.Controls.Add(this.sqlPassword);
			this.grpSourceDI.Controls.Add(this.label6);
			this.grpSourceDI.Controls.Add(this.sqlBrowseDBButton);
			this.grpSourceDI.Controls.Add(this.sqlUserID);
			this.grpSourceDI.Controls.Add(this.sqlDBName);
			this.grpSourceDI.Controls.Add(this.sqlNameInstance);
			this.grpSourceDI.Controls.Add(this.label5);
			this.grpSourceDI.Controls.Add(this.label1);
			this.grpSourceDI.Controls.Add(this.label4);
			this.grpSourceDI.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpSourceDI.Location = new System.Drawing.Point(17, 169);
			this.grpSourceDI.Name = "grpSourceDI";
			this.grpSourceDI.Size = new System.Drawing.Size(474, 177);
			this.grpSourceDI.TabIndex = 8;
			this.grpSourceDI.TabStop = false;
			this.grpSourceDI.Text = "Direct Input";
			this.grpSourceDI.Enter += new System.EventHandler(this.grpSourceDI_Enter);
			// 
			// sqlPassword
			// 
			this.sqlPassword.Location = new System.Drawing.Point(182, 87);
			this.sqlPassword.Name = "sqlPassword";
			this.sqlPassword.PasswordChar = '*';
			this.sqlPassword.Size = new System.Drawing.Size(279, 24);
			this.sqlPassword.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(54, 91);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(107, 17);
			this.label6.TabIndex = 5;
			this.label6.Text = "SQL Password";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sqlBrowseDBButton
			// 
			this.sqlBrowseDBButton.Location = new System.Drawing.Point(222, 117);
			this.sqlBrowseDBButton.Name = "sqlBrowseDBButton";
			this.sqlBrowseDBButton.Size = new System.Drawing.Size(177, 24);
			this.sqlBrowseDBButton.TabIndex = 7;
			this.sqlBrowseDBButton.Text = "Search Database";
			this.sqlBrowseDBButton.UseVisualStyleBackColor = true;
			this.sqlBrowseDBButton.Click += new System.EventHandler(this.sqlBrowseDBButton_Click);
			// 
			// sqlUserID
			// 
			this.sqlUserID.Location = new System.Drawing.Point(182, 56);
			this.sqlUserID.Name = "sqlUserID";
			this.sqlUserID.Size = new System.Drawing.Size(279, 24);
			this.sqlUserID.TabIndex = 4;
			// 
			// sqlDBName
			// 
			this.sqlDBName.Location = new System.Drawing.Point(182, 146);
			this.sqlDBName.Name = "sqlDBName";
			this.sqlDBName.ReadOnly = true;
			this.sqlDBName.Size = new System.Drawing.Size(279, 24);
			this.sqlDBName.TabIndex = 9;
			this.sqlDBName.TabStop = false;
			this.sqlDBName.TextChanged += new System.EventHandler(this.SQLInformationUpdated);
			// 
			// sqlNameInstance
			// 
			this.sqlNameInstance.Location = new System.Drawing.Point(182, 25);
			this.sqlNameInstance.Name = "sqlNameInstance";
			this.sqlNameInstance.Size = new System.Drawing.Size(279, 24);
			this.sqlNameInstance.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(71, 59);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 17);
			this.label5.TabIndex = 3;
			this.label5.Text = "SQL User ID";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(54, 149);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 17);
			this.label1.TabIndex = 8;
			this.label1.Text = "SQL Database";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(18, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(143, 17);
			this.label4.TabIndex = 1;
			this.label4.Text = "SQL Name, Instance";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// addandconnectButton
			// 
			this.addandconnectButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addandconnectButton.Location = new System.Drawing.Point(239, 351);
			this.addandconnectButton.Name = "addandconnectButton";
			this.addandconnectButton.Size = new System.Drawing.Size(177, 29);
			this.addandconnectButton.TabIndex = 10;
			this.addandconnectButton.Text = "Register and Connect";
			this.addandconnectButton.UseVisualStyleBackColor = true;
			this.addandconnectButton.Click += new System.EventHandler(this.connectButton_Click);
			// 
			// sqlConnectStatus
			// 
			this.sqlConnectStatus.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sqlConnectStatus.ForeColor = System.Drawing.Color.Red;
			this.sqlConnectStatus.Location = new System.Drawing.Point(76, 396);
			this.sqlConnectStatus.Name = "sqlConnectStatus";
			this.sqlConnectStatus.Size = new System.Drawing.Size(382, 21);
			this.sqlConnectStatus.TabIndex = 0;
			this.sqlConnectStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sqlConnectStatus.Visible = false;
			// 
			// connecteddatabasesGridView
			// 
			this.connecteddatabasesGridView.AllowUserToAddRows = false;
			this.connecteddatabasesGridView.AllowUserToDeleteRows = false;
			this.connecteddatabasesGridView.AllowUserToResizeRows = false;
			this.connecteddatabasesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.connecteddatabasesGridView.BackgroundColor = System.Drawing.SystemColors.Control;
			this.connecteddatabasesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.connecteddatabasesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gv_registered,
            this.gv_status,
            this.gv_besnameipaddress,
            this.gv_sqlnameinstance,
            this.gv_sqldbname,
            this.gv_sqluserid,
            this.gv_sqlpassword,
            this.gv_sqlconnection});
			this.connecteddatabasesGridView.EnableHeadersVisualStyles = false;
			this.connecteddatabasesGridView.Location = new System.Drawing.Point(539, 38);
			this.connecteddatabasesGridView.Name = "connecteddatabasesGridView";
			this.connecteddatabasesGridView.ReadOnly = true;
			this.connecteddatabasesGridView.RowHeadersVisible = false;
			this.connecteddatabasesGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.connecteddatabasesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.connecteddatabasesGridView.Size = new System.Drawing.Size(551, 333);
			this.connecteddatabasesGridView.TabIndex = 15;
			this.connecteddatabasesGridView.SelectionChanged += new System.EventHandler(this.connecteddatabasesGridView_SelectionChanged);
			// 
			// gv_registered
			// 
			gv_registeredcellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			gv_registeredcellStyle.ForeColor = System.Drawing.Color.Red;
			this.gv_registered.DefaultCellStyle = gv_registeredcellStyle;
			this.gv_registered.HeaderText = "Reg";
			this.gv_registered.Name = "gv_registered";
			this.gv_registered.ReadOnly = true;
			this.gv_registered.Width = 50;
			// 
			// gv_status
			// 
			gv_statuscellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_status.DefaultCellStyle = gv_statuscellStyle;
			this.gv_status.HeaderText = "Connection Status";
			this.gv_status.Name = "gv_status";
			this.gv_status.ReadOnly = true;
			this.gv_status.Width = 124;
			// 
			// gv_besnameipaddress
			// 
			gv_besnameipaddresscellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_besnameipaddress.DefaultCellStyle = gv_besnameipaddresscellStyle;
			this.gv_besnameipaddress.HeaderText = "BES Name / IP Address";
			this.gv_besnameipaddress.Name = "gv_besnameipaddress";
			this.gv_besnameipaddress.ReadOnly = true;
			this.gv_besnameipaddress.Width = 155;
			// 
			// gv_sqlnameinstance
			// 
			gv_sqlnameinstancecellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_sqlnameinstance.DefaultCellStyle = gv_sqlnameinstancecellStyle;
			this.gv_sqlnameinstance.HeaderText = "SQL Server Name / Instance";
			this.gv_sqlnameinstance.Name = "gv_sqlnameinstance";
			this.gv_sqlnameinstance.ReadOnly = true;
			this.gv_sqlnameinstance.Width = 178;
			// 
			// gv_sqldbname
			// 
			gv_sqldbnamecellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_sqldbname.DefaultCellStyle = gv_sqldbnamecellStyle;
			this.gv_sqldbname.HeaderText = "SQL Database";
			this.gv_sqldbname.Name = "gv_sqldbname";
			this.gv_sqldbname.ReadOnly = true;
			this.gv_sqldbname.Width = 103;
			// 
			// gv_sqluserid
			// 
			this.gv_sqluserid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			gv_sqluseridcellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_sqluserid.DefaultCellStyle = gv_sqluseridcellStyle;
			this.gv_sqluserid.HeaderText = "SQL User ID";
			this.gv_sqluserid.MinimumWidth = 100;
			this.gv_sqluserid.Name = "gv_sqluserid";
			this.gv_sqluserid.ReadOnly = true;
			// 
			// gv_sqlpassword
			// 
			gv_sqlpasswordcellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.gv_sqlpassword.DefaultCellStyle = gv_sqlpasswordcellStyle;
			this.gv_sqlpassword.HeaderText = "SQL Password";
			this.gv_sqlpassword.Name = "gv_sqlpassword";
			this.gv_sqlpassword.ReadOnly = true;
			this.gv_sqlpassword.Visible = false;
			this.gv_sqlpassword.Width = 96;
			// 
			// gv_sqlconnection
			// 
			this.gv_sqlconnection.HeaderText = "SQL Connection";
			this.gv_sqlconnection.Name = "gv_sqlconnection";
			this.gv_sqlconnection.ReadOnly = true;
			this.gv_sqlconnection.Visible = false;
			this.gv_sqlconnection.Width = 103;
			// 
			// deleteButton
			// 
			this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteButton.Location = new System.Drawing.Point(733, 380);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(108, 29);
			this.deleteButton.TabIndex = 18;
			this.deleteButton.Text = "Unregister DB";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// connectButton
			// 
			this.connectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.connectButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.connectButton.Location = new System.Drawing.Point(539, 380);
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new System.Drawing.Size(91, 29);
			this.connectButton.TabIndex = 16;
			this.connectButton.Text = "Connect";
			this.connectButton.UseVisualStyleBackColor = true;
			this.connectButton.Click += new System.EventHandler(this.connect_Click);
			// 
			// disconnectButton
			// 
			this.disconnectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.disconnectButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.disconnectButton.Location = new System.Drawing.Point(636, 380);
			this.disconnectButton.Name = "disconnectButton";
			this.disconnectButton.Size = new System.Drawing.Size(91, 29);
			this.disconnectButton.TabIndex = 17;
			this.disconnectButton.Text = "Disconnect";
			this.disconnectButton.UseVisualStyleBackColor = true;
			this.disconnectButton.Click += new System.EventHandler(this.disconnectButton_Click);
			// 
			// connectedcntLabel
			// 
			this.connectedcntLabel.Location = new System.Drawing.Point(624, 15);
			this.connectedcntLabel.Name = "connectedcntLabel";
			this.connectedcntLabel.Size = new System.Drawing.Size(92, 21);
			this.connectedcntLabel.TabIndex = 11;
			this.connectedcntLabel.Text = "Connected";
			this.connectedcntLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// disconnectedcntLabel
			// 
			this.disconnectedcntLabel.Location = new System.Drawing.Point(724, 15);
			this.disconnectedcntLabel.Name = "disconnectedcntLabel";
			this.disconnectedcntLabel.Size = new System.Drawing.Size(117, 21);
			this.disconnectedcntLabel.TabIndex = 12;
			this.disconnectedcntLabel.Text = "Disconnected";
			this.disconnectedcntLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// totalcntLabel
			// 
			this.totalcntLabel.Location = new System.Drawing.Point(543, 15);
			this.totalcntLabel.Name = "totalcntLabel";
			this.totalcntLabel.Size = new System.Drawing.Size(75, 21);
			this.totalcntLabel.TabIndex = 13;
			this.totalcntLabel.Text = "Total";
			this.totalcntLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.closeButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeButton.Location = new System.Drawing.Point(1000, 380);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(91, 29);
			this.closeButton.TabIndex = 20;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// registeredcntLabel
			// 
			this.registeredcntLabel.Location = new System.Drawing.Point(861, 15);
			this.registeredcntLabel.Name = "registeredcntLabel";
			this.registeredcntLabel.Size = new System.Drawing.Size(117, 21);
			this.registeredcntLabel.TabIndex = 15;
			this.registeredcntLabel.Text = "Registered";
			this.registeredcntLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "BES Config File|BES.exe.config";
			this.openFileDialog1.Title = "Open BES Config File";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.addandconnectButton);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.rbtSourceDI);
			this.panel1.Controls.Add(this.rbtSourceBES);
			this.panel1.Controls.Add(this.grpSourceBES);
			this.panel1.Controls.Add(this.grpSourceDI);
			this.panel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(12, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(503, 392);
			this.panel1.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(15, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(164, 17);
			this.label9.TabIndex = 2;
			this.label9.Text = "SQL Information Source";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rbtSourceDI
			// 
			this.rbtSourceDI.AutoSize = true;
			this.rbtSourceDI.Checked = true;
			this.rbtSourceDI.Location = new System.Drawing.Point(345, 6);
			this.rbtSourceDI.Name = "rbtSourceDI";
			this.rbtSourceDI.Size = new System.Drawing.Size(100, 21);
			this.rbtSourceDI.TabIndex = 2;
			this.rbtSourceDI.TabStop = true;
			this.rbtSourceDI.Text = "Direct Input";
			this.rbtSourceDI.UseVisualStyleBackColor = true;
			this.rbtSourceDI.CheckedChanged += new System.EventHandler(this.rbtSQLSource_CheckedChanged);
			// 
			// rbtSourceBES
			// 
			this.rbtSourceBES.AutoSize = true;
			this.rbtSourceBES.Location = new System.Drawing.Point(196, 6);
			this.rbtSourceBES.Name = "rbtSourceBES";
			this.rbtSourceBES.Size = new System.Drawing.Size(137, 21);
			this.rbtSourceBES.TabIndex = 2;
			this.rbtSourceBES.TabStop = true;
			this.rbtSourceBES.Text = "Back-End Server";
			this.rbtSourceBES.UseVisualStyleBackColor = true;
			this.rbtSourceBES.CheckedChanged += new System.EventHandler(this.rbtSQLSource_CheckedChanged);
			// 
			// btnEnrollFromFile
			// 
			this.btnEnrollFromFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnEnrollFromFile.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEnrollFromFile.Location = new System.Drawing.Point(858, 380);
			this.btnEnrollFromFile.Name = "btnEnrollFromFile";
			this.btnEnrollFromFile.Size = new System.Drawing.Size(130, 29);
			this.btnEnrollFromFile.TabIndex = 19;
			this.btnEnrollFromFile.Text = "Enroll Devices...";
			this.btnEnrollFromFile.UseVisualStyleBackColor = true;
			this.btnEnrollFromFile.Click += new System.EventHandler(this.btnEnrollFromFile_Click);
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.DefaultExt = "csv";
			this.openFileDialog2.Filter = "CSV file (*.csv)|*.csv";
			this.openFileDialog2.Title = "Open BWC List File for Registration";
			// 
			// BESSQLConnectionDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1102, 425);
			this.Controls.Add(this.btnEnrollFromFile);
			this.Controls.Add(this.registeredcntLabel);
			this.Controls.Add(this.totalcntLabel);
			this.Controls.Add(this.disconnectedcntLabel);
			this.Controls.Add(this.connectedcntLabel);
			this.Controls.Add(this.connecteddatabasesGridView);
			this.Controls.Add(this.disconnectButton);
			this.Controls.Add(this.connectButton);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.sqlConnectStatus);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BESSQLConnectionDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BES Server / SQL Server Connection [For UEMS only]";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BESSQLConnectionDialog_FormClosing);
			this.Load += new System.EventHandler(this.BESSQLConnectionDialog_Load);
			this.grpSourceBES.ResumeLayout(false);
			this.grpSourceBES.PerformLayout();
			this.grpSourceDI.ResumeLayout(false);
			this.grpSourceDI.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.connecteddatabasesGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.GroupBox grpSourceBES;
		private System.Windows.Forms.TextBox besNameIPAddress;
		private System.Windows.Forms.GroupBox grpSourceDI;
		private System.Windows.Forms.TextBox sqlPassword;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button sqlBrowseDBButton;
		private System.Windows.Forms.TextBox sqlUserID;
		private System.Windows.Forms.TextBox sqlDBName;
		private System.Windows.Forms.TextBox sqlNameInstance;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button addandconnectButton;
        private System.Windows.Forms.Label sqlConnectStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView connecteddatabasesGridView;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Button disconnectButton;
        private System.Windows.Forms.Label connectedcntLabel;
        private System.Windows.Forms.Label disconnectedcntLabel;
        private System.Windows.Forms.Label totalcntLabel;
        private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label registeredcntLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSelectConfigFile;
        private System.Windows.Forms.TextBox tbxConfigFile;
        private System.Windows.Forms.RadioButton rbtConfigFile;
        private System.Windows.Forms.RadioButton rbtBESName;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbtSourceDI;
        private System.Windows.Forms.RadioButton rbtSourceBES;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_registered;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_besnameipaddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_sqlnameinstance;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_sqldbname;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_sqluserid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_sqlpassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn gv_sqlconnection;
        private System.Windows.Forms.Button btnEnrollFromFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
    }
}
