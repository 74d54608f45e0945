using System;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    /// <summary>
    /// Asks which officer items go into an exported configuration: Officer ID, Field 1 to 5 and
    /// Camera ID. The Operation panel keeps one instance, so the choices stay between exports.
    /// </summary>
    public partial class ConfigSaveItemSelectDialog : Form
    {
        private string[] fieldName = new string[5];
        private CheckBox[] chkFields;

        public ConfigSaveItemSelectDialog()
        {
            InitializeComponent();
            chkFields = new CheckBox[] { chkField1, chkField2, chkField3, chkField4, chkField5 };
        }

        /// <summary>
        /// Captions of Field 1 to 5, written element by element by the caller before ShowDialog.
        /// </summary>
        public string[] FieldName
        {
            get { return fieldName; }
        }

        /// <summary>
        /// True for the legacy (.cgz) format, which always holds every item: the selection is
        /// disabled and every Save* member reports true.
        /// </summary>
        public bool LegacyConfigType { get; set; }

        public bool SaveOfficerID
        {
            get { return LegacyConfigType || chkOfficerID.Checked; }
        }

        public bool[] SaveField
        {
            get
            {
                bool[] save = new bool[chkFields.Length];
                for (int i = 0; i < chkFields.Length; i++)
                {
                    save[i] = LegacyConfigType || chkFields[i].Checked;
                }
                return save;
            }
        }

        public bool SaveCameraID
        {
            get { return LegacyConfigType || chkCameraID.Checked; }
        }

        /// <summary>
        /// Runs at every showing, not only the first, since the instance is shown again for each
        /// export with new captions and format.
        /// </summary>
        private void ConfigSaveItemSelectDialog_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            // A field without a name keeps its number as caption.
            for (int i = 0; i < chkFields.Length; i++)
            {
                chkFields[i].Text = string.IsNullOrEmpty(fieldName[i]) ? "Field " + (i + 1).ToString() : fieldName[i];
            }
            grpItems.Enabled = !LegacyConfigType;
            lblLegacy.Visible = LegacyConfigType;
        }
    }
}
