using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Definitions of the five fields (name, state, default) that the officer fills in.
    /// </summary>
    public partial class frmFiveFields : SettingPanelBase
    {
        WAPCtrl ctrl;
        List<FiveFieldsInfo> info;

        // Row i of the page edits the definition with id i + 1.
        TextBox[] tbxFieldName;
        ComboBox[] cmbFieldState;
        TextBox[] tbxFieldDefault;

        /// <summary>
        /// ctrl may be null (BESSQLConnectionDialog registers cameras without one); the page then
        /// loads nothing and getField returns "".
        /// </summary>
        public frmFiveFields(WAPCtrl ctrl)
            : base("5 Fields")
        {
            InitializeComponent();
            this.ctrl = ctrl;

            tbxFieldName = new TextBox[] { tbxFieldName1, tbxFieldName2, tbxFieldName3, tbxFieldName4, tbxFieldName5 };
            cmbFieldState = new ComboBox[] { cmbFieldState1, cmbFieldState2, cmbFieldState3, cmbFieldState4, cmbFieldState5 };
            tbxFieldDefault = new TextBox[] { tbxFieldDefault1, tbxFieldDefault2, tbxFieldDefault3, tbxFieldDefault4, tbxFieldDefault5 };

            isChanged = false;
        }

        public override void DisplayInfo()
        {
            ctrl.GetFiveFieldsInfo(out info);

            if (info == null) return;

            for (int i = 0; i < tbxFieldName.Length; i++)
            {
                FiveFieldsInfo field = info.Find(f => f.Id == i + 1);

                // A row without a stored definition shows empty; SetFiveFieldsInfo could not
                // store it anyway.
                tbxFieldName[i].Text = (field == null ? "" : field.FieldName);
                tbxFieldDefault[i].Text = (field == null ? "" : field.FieldDefault);
                // The combo items follow the FiveFieldsAttribute values 0 to 4.
                int state = (field == null ? 0 : (int)field.FieldState);
                cmbFieldState[i].SelectedIndex = ((state >= 0 && state < cmbFieldState[i].Items.Count) ? state : 0);
            }
        }

        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.Error_GetConfigFile_ReadError;
            }

            foreach (FiveFieldsInfo field in info)
            {
                int i = field.Id - 1;
                if (i < 0 || i >= tbxFieldName.Length) continue;

                field.FieldName = tbxFieldName[i].Text;
                field.FieldState = (FiveFieldsAttribute)cmbFieldState[i].SelectedIndex;
                field.FieldDefault = tbxFieldDefault[i].Text;
            }

            return ctrl.SetFiveFieldsInfo(info);
        }

        /// <summary>
        /// Name of field idx + 1 as stored for the connected camera (getField(4) is field 5, sent
        /// to the database as the VPU's field 5). It is read through ctrl on each call, so it
        /// follows a change of camera even when this page is not shown. "" when there is no ctrl
        /// or nothing could be read.
        /// </summary>
        public string getField(int idx)
        {
            List<FiveFieldsInfo> stored = null;
            if (ctrl != null)
            {
                ctrl.GetFiveFieldsInfo(out stored);
            }
            if (stored == null) return "";

            FiveFieldsInfo field = stored.Find(f => f.Id == idx + 1);
            return ((field == null || field.FieldName == null) ? "" : field.FieldName);
        }

        private void frmFiveFields_Load(object sender, EventArgs e)
        {
            DisplayInfo();

            // Filling the controls raises the change handlers, so the flag is cleared afterwards.
            this.isChanged = false;
        }

        private void TextValue_Changed(object sender, EventArgs e)
        {
            // A text with a character the camera cannot store is put back to its last accepted
            // value.
            if (ReplaceTextBoxString(sender, false))
            {
                this.isChanged = true;
            }
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            this.isChanged = true;
        }
    }
}
