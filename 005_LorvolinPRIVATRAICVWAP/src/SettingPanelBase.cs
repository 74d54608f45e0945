/*
 * Base form for a settings panel that tracks pending edits with one flag and drives apply, cancel
 * and save-on-close through it. Apply runs a pre-check, then writes the items. Only if both
 * succeed does it clear the flag and set SendConfigFileToBWC on the shared data container. Cancel
 * and the close path call DisplayInfo and clear the flag.
 */
using System.Windows.Forms;

using Lorvolin.PRIVATRA.ICV.SDK;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    public partial class SettingPanelBase : Form
    {
        /// <summary>
        /// This flag is the state every action here reads and resets; it is protected so derived
        /// panels can set it directly.
        /// </summary>
        protected bool isChanged;
        private string panelName;

        public bool IsChanged
        {
            get { return isChanged; }
            set { isChanged = value; }
        }
        public string PanelName
        {
            get { return panelName; }
            // Null is stored as an empty string, so PanelName never returns null.
            set { panelName = value == null ? "" : value; }
        }

        protected SettingPanelBase()
        {
            PanelName = "";
        }
        protected SettingPanelBase(string panelname)
        {
            PanelName = panelname;
        }

        public virtual void Apply(bool needNotification)
        {
            if (isChanged)
            {
                //check if true before applying setting 
                if (!ConfirmBeforeApplyChanges())
                {
                    // Either failure returns early with isChanged still true, so the edits stay
                    // pending and a later Apply tries them again.
                    MessageBox.Show("Error at status check before applying.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                //apply setting
                if (ApplySettingItems() != WAPErrorID.NO_ERR)
                {
                    MessageBox.Show("Failed to write a configuration file.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                isChanged = false;
                if (needNotification)
                {
                    MessageBox.Show("Changes successfully applied.",
                                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                //notify BackgroundWorkerCenter  setting has changed
                StealthApplication.GetDataContainer().SendConfigFileToBWC = true;
            }
            else
            {
                if (needNotification)
                {
                    MessageBox.Show("Not processed because there is no change to apply.",
                                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            
        }
        public virtual void Cancel(bool confirm)
        {
            // With confirm false the discard runs unconditionally. With confirm true it runs only
            // when ConfirmDiscardChanges reports there are changes.
            if (!confirm || ConfirmDiscardChanges())
            {
                DisplayInfo();
                isChanged = false;
            }
        }
        public virtual void SaveSettingBeforeClose()
        {
            if (ConfirmSaveSetting())
            {
                isChanged = true;
                // Passing false suppresses the success and no-change message boxes, while the
                // error boxes still show.
                Apply(false);
            }
            else
            {
                DisplayInfo();
                isChanged = false;
            }
        }
        private bool ConfirmSaveSetting()
        {
            // Returns the flag itself, so a clean panel is never applied on close and takes the
            // DisplayInfo branch instead.
            if(!isChanged)
            {
                return false;
            }

            return true;
        }
        private bool ConfirmDiscardChanges()
        {
            if (!isChanged)
            {
                MessageBox.Show("No change to discard.",
                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
    }
}
