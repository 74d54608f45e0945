using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    public partial class FileCopyProgress : Form
    {
        /// <summary>
        /// Returned by RunWorkerCompleted; it becomes Cancel from the Cancel button and Abort when a
        /// copy is stopped by an error, whose errMsg is shown at closing.
        /// </summary>
        private DialogResult myDiagResult = DialogResult.OK;
        private FileStatus copyType;
        private bool importMode;

        private string pathSrcDir;
        private string pathDstDir;

        private List<string> pathList = new List<string>();

        private string errMsg = null;

        /// <summary>
        /// Set in Load before the worker starts; totalBytesMoved is then written by the worker and
        /// read by ProgressChanged on the UI thread.
        /// </summary>
        private long totalBytesToGo = 0;
        private long totalBytesMoved = 0;

        /// <summary>
        /// Initializer
        /// </summary>
        /// <param name="srcDir">source_path - File Copy progress will duplicate all files within this path</param>
        /// <param name="dstDir">destination_path - File Copy progress will paste all duplicated files at this location - preserving directory structure, if exists.</param>
        /// <param name="fileStatusToCopy"></param>
        /// <param name="import"></param>
        public FileCopyProgress(string srcDir, string dstDir, FileStatus fileStatusToCopy, bool import)
        {
            InitializeComponent();
            this.pathSrcDir = srcDir;
            this.pathDstDir = dstDir;
            this.copyType = fileStatusToCopy;
            this.importMode = import;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bool shouldCancel = MessageBox.Show("Cancel current process?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            if (shouldCancel)
                if (this.backgroundWorker1.IsBusy)
                {
                    this.myDiagResult = DialogResult.Cancel; // set cancelation of copy process to Main backgroundworker
                    this.backgroundWorker1.CancelAsync(); // stops copying process
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.totalBytesMoved = 0;

            byte[] buff = new byte[1048576]; // 1 MiB buffer
            bool cancelFileCopy = false;
            foreach (string srcPath in pathList)
            {
                // The pathSrcDir prefix is swapped for pathDstDir, e.g. src "C:\a", dst "D:\b",
                // file "C:\a\x\f.bin" gives "D:\b\x\f.bin". Both roots must agree on a trailing
                // separator, since none is added.
                string destPath = pathDstDir + srcPath.Substring(pathSrcDir.Length);
                int progCounter = 0;
                try
                {
                    string dstDir = Path.GetDirectoryName(destPath);
                    if (!Directory.Exists(dstDir))
                        Directory.CreateDirectory(dstDir);

                    using (FileStream SourceStream = new FileStream(srcPath, FileMode.Open))
                    {
                        // FileMode.Create truncates an existing destination file.
                        using (FileStream DestinationStream = new FileStream(destPath, FileMode.Create))
                        {
                            int readCount = 0;
                            do
                            {
                                readCount = SourceStream.Read(buff, 0, buff.Length);     //Read from source
                                DestinationStream.Write(buff, 0, readCount);             //Write to destination
                                this.totalBytesMoved += readCount;
                                progCounter++;

                                // Progress is reported every 10 buffers (about 10 MiB) to limit
                                // cross-thread messages.
                                if (progCounter >= 10)
                                {
                                    int prog = 0;
                                    if (this.totalBytesToGo > 0)
                                        prog = (int)(((double)this.totalBytesMoved / this.totalBytesToGo) * 100.0);
                                    prog = prog > 100 ? 100 : prog < 0 ? 0 : prog;
                                    backgroundWorker1.ReportProgress(prog);
                                    progCounter = 0;
                                }
                                if (backgroundWorker1.CancellationPending)
                                {
                                    cancelFileCopy = true;
                                    break;
                                }
                            }
                            while (readCount > 0);
                        }
                    }
                    // The partial destination is removed on cancel; if deletion fails it is left
                    // behind.
                    if (cancelFileCopy)
                    {
                        try
                        {
                            File.Delete(destPath);
                        }
                        catch (Exception )
                        {
                            // don't force deletion; the partially copied file may remain
                        }
                    }
                    // A cancel requested after a file's last buffer still stops the loop before
                    // the next file, but that completed file is kept.
                    if(backgroundWorker1.CancellationPending)
                        cancelFileCopy = true;
                    // A completed file reports 100; a cancelled one reports the overall fraction
                    // moved.
                    int endProg = 100;
                    if(cancelFileCopy)
                    {
                        if (this.totalBytesToGo > 0)
                            endProg = (int)(((double)this.totalBytesMoved / this.totalBytesToGo) * 100.0);
                        endProg = endProg > 100 ? 100 : endProg < 0 ? 0 : endProg;
                    }
                    backgroundWorker1.ReportProgress(endProg);
                }
                catch (Exception ex)
                {
                    // The first failing file stops the whole copy; the message is shown when the
                    // form closes.
                    this.errMsg = ex.Message;
                    this.myDiagResult = DialogResult.Abort;
                    return;
                }
                if (cancelFileCopy)
                    return;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = (e != null) ? e.ProgressPercentage : 0;
            // Integer division truncates, e.g. 1500 bytes shows as 1 KB.
            label1.Text = (this.totalBytesMoved / 1024).ToString() + " / " + (this.totalBytesToGo / 1024).ToString() + " KB";
            this.BringToFront();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DialogResult = this.myDiagResult;            
            this.Close();
        }

        private void FileCopyProgress_Load(object sender, EventArgs e)
        {
            try
            {
                // Called with null to reset the bar to 0 and replace the designer placeholder text
                // with "0 / 0 KB".
                this.backgroundWorker1_ProgressChanged(sender, null);
                List<string> allFilesInSrcDir = new List<string>(Directory.GetFiles(pathSrcDir, "*.*", SearchOption.AllDirectories));

                if (allFilesInSrcDir.Count() == 0)
                {
                    // forcibly terminate the dialog
                    timer1.Start();
                    return;
                }

                List<string> anomalousFoldersInSource = new List<string>();
                List<string> anomalousFoldersInDest = new List<string>();
                List<string> intactFoldersInSource = new List<string>();
                List<string> intactFoldersInDest = new List<string>();
                Dictionary<string, string> anomalies = null;

                // sorts the event folders of source and destination into anomalous and intact ones
                if (copyType == FileStatus.GoodOnly || copyType == FileStatus.CorruptedOnly)
                {
                    // Keys with a non-empty value go to the anomalous list and empty ones to the
                    // intact list; keys are later matched against each file's immediate parent folder
                    // name. The same anomalies variable is reused for the destination.
                    if (WAPCtrl.CheckContentAnomaly(null, pathSrcDir, out anomalies) > 0)
                    {
                        foreach (string basename in anomalies.Keys)
                        {
                            if (!String.IsNullOrEmpty(anomalies[basename]))
                                anomalousFoldersInSource.Add(basename);
                            else
                                intactFoldersInSource.Add(basename);
                        }
                    }

                    if (WAPCtrl.CheckContentAnomaly(null, pathDstDir, out anomalies) > 0)
                    {
                        foreach (string basename in anomalies.Keys)
                        {
                            if (!String.IsNullOrEmpty(anomalies[basename]))
                                anomalousFoldersInDest.Add(basename);
                            else
                                intactFoldersInDest.Add(basename);
                        }
                    }
                }

                pathList.Clear();

                if (copyType == FileStatus.GoodOnly || copyType == FileStatus.CorruptedOnly)
                {   //copyType == FileStatus.GoodOnly || FileStatus.CorruptedOnly -> For exported files || replacement of corrupted ones to destination

                    List<string> srcFileList = new List<string>(Directory.GetFiles(pathSrcDir, "*.*", SearchOption.AllDirectories));
                    if (this.importMode)
                    {
                        // Criteria: Not in a folder that is already intact on the destination (under the assumption that at least one valid folder already exists within the destination
                        foreach(string f in srcFileList)
                            if(!intactFoldersInDest.Contains(Path.GetFileName(Path.GetDirectoryName(f)))) // If not in a folder that is already intact in the dest folder...
                                pathList.Add(f);
                    }
                    else // Export or GoodFile overwrite
                    {
                        bool taskIsFileOverwrite = copyType == FileStatus.CorruptedOnly;
                        foreach (string f in srcFileList)
                        {
                            bool isInAnomalousSource = anomalousFoldersInSource.Contains(Path.GetFileName(Path.GetDirectoryName(f)));
                            bool isInIntactDest = intactFoldersInDest.Contains(Path.GetFileName(Path.GetDirectoryName(f)));

                            // GoodOnly drops files in anomalous source folders; CorruptedOnly keeps
                            // only those. Both also drop files whose parent is an intact folder in the
                            // destination.
                            bool goodOnlySkipsAnomalous = !taskIsFileOverwrite && isInAnomalousSource;
                            bool corruptedOnlySkipsNonAnomalous = taskIsFileOverwrite && !isInAnomalousSource;
                            if (goodOnlySkipsAnomalous || corruptedOnlySkipsNonAnomalous || isInIntactDest)
                                    continue;

                            pathList.Add(f);
                        }
                    }
                }
                else
                    pathList.AddRange(Directory.GetFiles(pathSrcDir, "*.*", SearchOption.AllDirectories));

                this.totalBytesToGo = 0;
                bool destContainsPath = false;
                foreach(string path in this.pathList)
                {
                    FileInfo fi = new FileInfo(path);
                    this.totalBytesToGo += fi.Length;
                    // Only an existing file at the mapped destination path triggers the overwrite
                    // prompts below.
                    if (File.Exists(pathDstDir + path.Substring(pathSrcDir.Length)))
                        destContainsPath = true;
                }
                if (destContainsPath && importMode)
                {
                    if (MessageBox.Show("Execute re-import and replace corrupted files on BWC?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        timer1.Start(); return; // forcibly terminate this dialog
                    }
                }
                else if (destContainsPath && MessageBox.Show("Files exist already. Overwrite?\nNote: Consistent files in destination will not be overwritten.", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    timer1.Start(); return; // forcibly terminate this dialog
                }
                // The worker starts only after totalBytesToGo is complete, so the percentages use
                // the final total.
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                timer1.Start(); // forcibly terminate this dialog
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so the 10 ms timer cannot fire a second close.
            timer1.Stop();
            this.DialogResult = DialogResult.Abort;
            Close();
        }

        private void FileCopyProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, so errors from both Load and the worker get shown.
            if (!String.IsNullOrEmpty(errMsg))
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
