/*
 * Writes the WAPCtrl configuration objects that belong to one settings panel into a new temporary
 * XML file and shows it in a docked WebBrowser. DisplayInfoXml picks up to three objects by panel
 * index, serializes each inside an element named after its config file under a single XmlDisplay
 * root, and then navigates to the file. Only the path of the file on screen is kept in
 * displayedFilePath; that file is deleted when the next one is shown or when the form is disposed,
 * and the finally block deletes a file left by a failed call.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Fixed-size dialog with no maximize or minimize box, centred on its parent, whose only
    /// content is the browser.
    /// </summary>
    public class frmXmlDisplay : Form
    {
        /// <summary>
        /// Read on every DisplayInfoXml call, so the XML shows the objects as they are at that
        /// moment.
        /// </summary>
        private WAPCtrl ctrl;
        /// <summary>
        /// Path of the temp file the browser is showing, or null when none; cleared by
        /// DeleteDisplayedFile.
        /// </summary>
        private String displayedFilePath;

        #region コンストラクタ、デストラクタ
        public frmXmlDisplay(WAPCtrl ctrl)
        {
            InitializeComponent();
            this.ctrl = ctrl;
        }
        #endregion

        /// <summary>
        /// This writes the config objects for the chosen panel index to a temporary XML file and
        /// shows that file in the browser. It returns false when the index has no case, such as 10,
        /// or when every selected object is null. It also returns false after showing an error if
        /// writing fails.
        /// </summary>
        public bool DisplayInfoXml(int selectedIndex)
        {
            // Non-null only for a file this call made that is not yet on screen; the finally block
            // deletes whatever it still names.
            String filePath = null;
            try
            {
                object info = null;
                object info2 = null;
                object info3 = null;
                String info_configName = "";
                String info2_configName = "";
                String info3_configName = "";
                switch (selectedIndex)
                {
                    // Several indexes share one config object, and some write more than one
                    // section. Case 6 writes config2, config7 and config6. Indexes follow frmMain.MenuList.
                    case 0: //5 Fields
                        info = ctrl.systemSettingsConfig;
                        info_configName = "config2.xml";
                        break;
                    case 3: //Administrator
                        info = ctrl.loginInfoAdminConfig;
                        info_configName = "config0a.xml";
                        break;
                    case 12: //Service (basic information)
                        info = ctrl.basicInformationConfig;
                        info_configName = "config1.xml";
                        break;
                    case 2:  //Allocation(Video/Audio)
                        info = ctrl.streamSettingsConfig;
                        info_configName = "config3.xml";
                        break;
                    case 4:  //CAMERA
                        info = ctrl.cameraSettingsConfig;
                        info_configName = "config10.xml";
                        break;
                    case 5:  //Device (date / time / DST)
                        info = ctrl.timeSettingsConfig;
                        info_configName = "config5.xml";
                        break;
                    case 6:  //Network (BE)
                        info = ctrl.systemSettingsConfig;
                        info_configName = "config2.xml";
                        info2 = ctrl.wirelessSettingsConfig;
                        info2_configName = "config7.xml";
                        info3 = ctrl.networkSettingsConfig;
                        info3_configName = "config6.xml";
                        break;
                    case 7:  //Network (Recorder)
                        info = ctrl.wirelessSettingsConfig;
                        info_configName = "config7.xml";
                        info2 = ctrl.networkSettingsConfig;
                        info2_configName = "config6.xml";
                        break;
                    case 8:  //Network (Smartphone)
                        info = ctrl.wirelessSettingsConfig;
                        info_configName = "config7.xml";
                        info2 = ctrl.networkSettingsConfig;
                        info2_configName = "config6.xml";
                        break;
                    case 9:  //Officer (Login Setting.)
                        info = ctrl.loginInfoConfig;
                        info_configName = "config2.xml";
                        break;
                    case 11:  //RECORDING
                        info = ctrl.recordingSettingsConfig;
                        info_configName = "config4.xml";
                        break;
                    case 1:  //Allocation(Main Unit)
                        info = ctrl.systemSettingsConfig;
                        info_configName = "config2.xml";
                        break;
                }

                // An index with no case, such as 13 or -1, leaves all three null and returns
                // before any file is made.
                if (info == null && info2 == null && info3 == null)
                {
                    return false;
                }

                // A fresh GUID name per call keeps the new file apart from the one the browser may
                // still be reading.
                filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");

                // 出力用ファイルの管理クラスを作成して、エンコードを指定
                XmlTextWriter writer = new XmlTextWriter(filePath, Encoding.UTF8);
                // XML allows one root element, so this wrapper lets two or three serialized
                // objects share one document.
                writer.WriteStartElement("XmlDisplay");

                if (info != null)
                {
                    // Built from the runtime type, so each object is written with its own class
                    // mapping whichever case chose it.
                    XmlSerializer serializer = new XmlSerializer(info.GetType());
                    XmlSerializerNamespaces xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace stops XmlSerializer from
                    // adding its default xsi and xsd declarations.
                    xmlns.Add(string.Empty, string.Empty);
                    // The wrapper element takes the config file name, such as "config2.xml", as
                    // its tag, so each section is labelled by that name.
                    writer.WriteStartElement(info_configName);
                    serializer.Serialize(writer, info, xmlns);
                    writer.WriteEndElement();
                }

                if (info2 != null)
                {
                    XmlSerializer serializer = new XmlSerializer(info2.GetType());
                    XmlSerializerNamespaces xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    xmlns.Add(string.Empty, string.Empty);
                    writer.WriteStartElement(info2_configName);
                    serializer.Serialize(writer, info2, xmlns);
                    writer.WriteEndElement();
                }

                if (info3 != null)
                {
                    XmlSerializer serializer = new XmlSerializer(info3.GetType());
                    XmlSerializerNamespaces xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    xmlns.Add(string.Empty, string.Empty);
                    writer.WriteStartElement(info3_configName);
                    serializer.Serialize(writer, info3, xmlns);
                    writer.WriteEndElement();
                }

                // Closes XmlDisplay; the writer is closed before Navigate so the browser reads a
                // complete file.
                writer.WriteEndElement();

                // 開いたファイルを閉じる
                writer.Close();
                // WebBrowserコントロールで表示する。
                webBrowserXml.Navigate(filePath);
                // Navigation is asynchronous, so the file is kept until the next display or disposal.
                DeleteDisplayedFile();
                // The old file has just been removed, and this one becomes the tracked file.
                displayedFilePath = filePath;
                // Cleared so the finally block leaves the file that is now on screen.
                filePath = null;
                return true;
            }
            catch (System.Exception e)
            {
                // Any exception, from a property read in the switch or from serialization, is
                // shown with its stack trace and turned into false.
                MessageBox.Show(e.Message + "\r\r" + e.StackTrace);
                return false;
            }
            finally
            {
                try
                {
                    // This runs on every path. After a display, and when the method returns before
                    // the file exists, filePath is null and File.Delete throws. The empty catch
                    // absorbs that and any other delete failure.
                    System.IO.File.Delete(filePath);
                }
                catch
                {// no operation
                }
            }
        }

        /// <summary>
        /// Deletes the file on a best-effort basis; the field is cleared even when the delete
        /// throws, so an undeletable file is no longer tracked.
        /// </summary>
        private void DeleteDisplayedFile()
        {
            if (displayedFilePath == null)
            {
                return;
            }
            try
            {
                System.IO.File.Delete(displayedFilePath);
            }
            catch
            {// no operation
            }
            displayedFilePath = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the last displayed file is removed when
            // the form goes away.
            DeleteDisplayedFile();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowserXml = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserXml
            // 
            this.webBrowserXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserXml.Location = new System.Drawing.Point(0, 0);
            this.webBrowserXml.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserXml.Name = "webBrowserXml";
            this.webBrowserXml.Size = new System.Drawing.Size(706, 450);
            this.webBrowserXml.TabIndex = 0;
            // 
            // frmXmlDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(706, 450);
            this.Controls.Add(this.webBrowserXml);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXmlDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XML Display";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowserXml;
    }
}
