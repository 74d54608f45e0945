namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog {
    partial class BESDatabaseListDialog {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox databaselistBox;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.databaselistBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // databaselistBox
            // 
            this.databaselistBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.databaselistBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.databaselistBox.FormattingEnabled = true;
            this.databaselistBox.ItemHeight = 16;
            this.databaselistBox.Location = new System.Drawing.Point(-2, -2);
            this.databaselistBox.Name = "databaselistBox";
            this.databaselistBox.Size = new System.Drawing.Size(384, 144);
            this.databaselistBox.TabIndex = 0;
            this.databaselistBox.SelectedIndexChanged += new System.EventHandler(this.databaselistBox_SelectedIndexChanged);
            // 
            // databaselistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 143);
            this.Controls.Add(this.databaselistBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "databaselistForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Arbitrator Database List";
            this.Load += new System.EventHandler(this.databaselistForm_Load);
            this.ResumeLayout(false);
        }
    }
}
