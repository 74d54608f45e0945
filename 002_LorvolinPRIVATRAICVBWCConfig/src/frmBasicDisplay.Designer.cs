namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmBasicDisplay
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
            this.grpBasicInfo = new System.Windows.Forms.GroupBox();
            this.lvwBasicInfo = new System.Windows.Forms.ListView();
            this.colItem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.grpBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicInfo
            // 
            this.grpBasicInfo.Controls.Add(this.lvwBasicInfo);
            this.grpBasicInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.grpBasicInfo.Location = new System.Drawing.Point(12, 12);
            this.grpBasicInfo.Name = "grpBasicInfo";
            this.grpBasicInfo.Size = new System.Drawing.Size(576, 500);
            this.grpBasicInfo.TabIndex = 0;
            this.grpBasicInfo.TabStop = false;
            this.grpBasicInfo.Text = "Basic Information";
            // 
            // lvwBasicInfo
            // 
            this.lvwBasicInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colItem,
            this.colValue});
            this.lvwBasicInfo.FullRowSelect = true;
            this.lvwBasicInfo.GridLines = true;
            this.lvwBasicInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwBasicInfo.HideSelection = false;
            this.lvwBasicInfo.Location = new System.Drawing.Point(12, 22);
            this.lvwBasicInfo.MultiSelect = false;
            this.lvwBasicInfo.Name = "lvwBasicInfo";
            this.lvwBasicInfo.Size = new System.Drawing.Size(552, 466);
            this.lvwBasicInfo.TabIndex = 0;
            this.lvwBasicInfo.UseCompatibleStateImageBehavior = false;
            this.lvwBasicInfo.View = System.Windows.Forms.View.Details;
            // 
            // colItem
            // 
            this.colItem.Text = "Item";
            this.colItem.Width = 240;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 290;
            // 
            // frmBasicDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 524);
            this.ControlBox = false;
            this.Controls.Add(this.grpBasicInfo);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBasicDisplay";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmBasicDisplay_Load);
            this.grpBasicInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBasicInfo;
        private System.Windows.Forms.ListView lvwBasicInfo;
        private System.Windows.Forms.ColumnHeader colItem;
        private System.Windows.Forms.ColumnHeader colValue;
    }
}
