/*
 * Lists the values of one DataTable column and closes as soon as the user picks one, leaving the
 * picked text in dbname for the caller to read after the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog {
    public partial class BESDatabaseListDialog : Form {

        DataTable dbdt;
        private string dbfld = "";
        public string dbname = "";
        public BESDatabaseListDialog(DataTable dt, string fld) {
            InitializeComponent();
            this.dbdt = dt;
            this.dbfld = fld;
        }
        private void databaselistForm_Load(object sender, EventArgs e) {
            // display list of database
            foreach (DataRow dr in this.dbdt.Rows) {
                // Each row's value in column fld is added as-is, so the list shows its ToString
                // form.
                this.databaselistBox.Items.Add(dr[this.dbfld]);
            }
        }
        private void databaselistBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing the selection raises this event with index -1, which is ignored.
            if (this.databaselistBox.SelectedIndex == -1)
                return;
            this.dbname = this.databaselistBox.Items[this.databaselistBox.SelectedIndex].ToString();
            this.Close();
        }

    }
}
