/*
 * Finds media files with identical content in one folder by MD5 hash and deletes all but one copy
 * of each. A find pass on one background worker fills DuplicatedFiles with every scanned path and
 * its hash. Its completion handler groups equal hashes, lists each group in the text box and
 * enables removal only when some group has more than one file. A remove pass on a second worker
 * reuses that same dictionary, so find must run before remove. Both buttons are disabled while
 * either worker runs, and the folder counts are refreshed after removal.
 */
using CydaFen.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace CydaFen.Views.Basic {
    public partial class DuplicateFiles : CydaFen.Interfaces.LocalizableForm, CydaFen.Interfaces.IPhotoToolsForm {
        public DuplicateFiles() {
            InitializeComponent();
            folderBrowserUserControl.FolderChanged += FolderBrowserUserControl_FolderChanged;
        }

        private void FolderBrowserUserControl_FolderChanged(object sender, EventArgs e) {
            LoadNumberOfFilesLabels();
        }

        /// <summary>
        /// Maps each scanned file path to its lowercase hex MD5; it holds every file from the last
        /// find, not only duplicates, and stays null until the first find runs.
        /// </summary>
        private Dictionary<string, string> DuplicatedFiles { get; set; }

        private void btnFindDuplicates_Click(object sender, EventArgs e) {
            progressBar.Value = 0;
            txtInfo.Text = string.Empty;

            if (string.IsNullOrEmpty(folderBrowserUserControl.SelectedFolder)) {
                MessageBox.Show(
                    this.LocalResourceManager.GetString("btnFindDuplicates_Click_WarningText", System.Globalization.CultureInfo.CurrentCulture),
                    this.LocalResourceManager.GetString("btnFindDuplicates_Click_WarningTitle", System.Globalization.CultureInfo.CurrentCulture),
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
                return;
            }

            this.btnFindDuplicates.Enabled = false;
            this.btnRemoveDuplicates.Enabled = false;
            this.bwFindDuplicates.RunWorkerAsync();
        }

        private void btnRemoveDuplicates_Click(object sender, EventArgs e) {
            progressBar.Value = 0;

            var answer = MessageBox.Show(
                this.LocalResourceManager.GetString("btnRemoveDuplicates_Click_WarningText", System.Globalization.CultureInfo.CurrentCulture),
                this.LocalResourceManager.GetString("btnRemoveDuplicates_Click_WarningTitle", System.Globalization.CultureInfo.CurrentCulture),
                MessageBoxButtons.YesNo
            );

            if (answer == DialogResult.Yes) {

                // Checked only after the user confirms; a count of zero means the last find
                // scanned no files.
                if (DuplicatedFiles == null || DuplicatedFiles.Count == 0) {
                    MessageBox.Show(
                        this.LocalResourceManager.GetString("btnRemoveDuplicates_Click_ErrorText", System.Globalization.CultureInfo.CurrentCulture),
                        this.LocalResourceManager.GetString("btnRemoveDuplicates_Click_ErrorTitle", System.Globalization.CultureInfo.CurrentCulture),
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    return;
                }

                this.btnFindDuplicates.Enabled = false;
                this.btnRemoveDuplicates.Enabled = false;
                this.bwRemoveDuplicates.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Reads the whole file into memory and hashes it in one block; for a path that
        /// IsMultimediaFile rejects, only the empty final block is hashed, so the result is the MD5
        /// of zero bytes. The 16 hash bytes become 32 lowercase hex characters, for example 0xAB
        /// 0x01 gives "ab01".
        /// </summary>
        public static string CreateFileMd5(string filePath) {
            // Important to release resources with "using"
            using (var md5 = MD5.Create()) {
                if (FileHelper.IsMultimediaFile(filePath)) {
                    var fileContents = File.ReadAllBytes(filePath);
                    // The output buffer is the input array itself, so the bytes are copied onto
                    // themselves and left unchanged.
                    _ = md5.TransformBlock(fileContents, 0, fileContents.Length, fileContents, 0);
                }

                _ = md5.TransformFinalBlock(new byte[] { }, 0, 0);

                return BitConverter
                    .ToString(md5.Hash)
                    .Replace("-", string.Empty)
                    .ToLower();

            }
        }

        public void ChangeLanguage(string lang) {
            LanguageHelper.ChangeLanguageControls(this.Controls, lang);
        }

        // Background Workers ///////////////////////////////////////////

        private void bwFindDuplicates_DoWork(object sender, DoWorkEventArgs e) {
            var mediaFiles = FileHelper.GetMultimediaFiles(folderBrowserUserControl.SelectedFolder, false);
            // With no media files the loop never runs, so the division by amount is never reached.
            int amount = mediaFiles.Count();
            int i = 1;
            DuplicatedFiles = new Dictionary<string, string>();

            foreach (var file in mediaFiles) {
                string md5 = CreateFileMd5(file);
                DuplicatedFiles.Add(file, md5);
                // Converted to double before dividing so the ratio is not truncated to zero: with
                // 3 files this reports 33, 66 and 100.
                bwFindDuplicates.ReportProgress((int)((double)i / amount * 100));
                i++;
            }
        }

        private void bwFindDuplicates_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            progressBar.Value = e.ProgressPercentage;
        }

        private void bwFindDuplicates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                btnFindDuplicates.Enabled = true;
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // GroupBy is deferred, so this query is evaluated again for the loop, for Any and for
            // Count below.
            var duplicates = DuplicatedFiles.Values.GroupBy(x => x).Where(x => x.Count() > 1);

            foreach (var item in duplicates) {
                //list duplicates on textbox
                var duplicatedItems = DuplicatedFiles
                    .Where(x => x.Value == item.Key)
                    .Select(x => x.Key.Replace(folderBrowserUserControl.SelectedFolder, string.Empty));

                // Each group becomes one line with its paths joined by commas and shown relative
                // to the selected folder, since that folder string is removed wherever it occurs
                // in a path.
                var info = string.Join(",", duplicatedItems.ToArray());
                txtInfo.Text += this.LocalResourceManager.GetString("DuplicateFiles_bwFindDuplicates_RunWorkerCompleted_InfoMessage", System.Globalization.CultureInfo.CurrentCulture) + " " + info + "\r\n";
            }

            btnRemoveDuplicates.Enabled = duplicates.Any();
            btnFindDuplicates.Enabled = true;
            // Counts hash groups, not files: three identical photos give 1.
            lblNumberDuplicates.Text = $"{duplicates.Count()} files duplicates";

            MessageBox.Show(
                this.LocalResourceManager.GetString("bwFindDuplicates_RunWorkerCompleted_DuplicatesFoundSuccessfully_Text", System.Globalization.CultureInfo.CurrentCulture),
                this.LocalResourceManager.GetString("bwFindDuplicates_RunWorkerCompleted_DuplicatesFoundSuccessfully_Title", System.Globalization.CultureInfo.CurrentCulture),
                MessageBoxButtons.OK, MessageBoxIcon.Information
            );
        }

        private void bwRemoveDuplicates_DoWork(object sender, DoWorkEventArgs e) {
            // Hashes are not recomputed; the groups come from the dictionary filled by the last
            // find.
            var duplicates = DuplicatedFiles.Values.GroupBy(x => x).Where(x => x.Count() > 1);
            int amount = duplicates.Count();
            int i = 1;

            foreach (var item in duplicates) {
                // Sorting paths descending and skipping the first keeps the path that sorts last:
                // for a.jpg and b.jpg with equal hashes, b.jpg stays and a.jpg is deleted.
                var images = DuplicatedFiles
                    .OrderByDescending(x => x.Key)
                    .Where(x => x.Value == item.Key)
                    .Select(x => x.Key)
                    .Skip(1);

                foreach (var imgPath in images) {
                    File.Delete(imgPath);
                }

                // Progress counts groups, not deleted files.
                bwRemoveDuplicates.ReportProgress((int)((double)i / amount * 100));
                i++;
            }
        }

        private void bwRemoveDuplicates_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            progressBar.Value = e.ProgressPercentage;
        }

        private void bwRemoveDuplicates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Only find is re-enabled; remove stays disabled until a new find enables it.
            btnFindDuplicates.Enabled = true;
            if (e.Error != null) {
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                MessageBox.Show(
                    this.LocalResourceManager.GetString("bwRemoveDuplicates_RunWorkerCompleted_DuplicatesRemovedSuccessfully_Text", System.Globalization.CultureInfo.CurrentCulture),
                    this.LocalResourceManager.GetString("bwRemoveDuplicates_RunWorkerCompleted_DuplicatesRemovedSuccessfully_Title", System.Globalization.CultureInfo.CurrentCulture),
                    MessageBoxButtons.OK, MessageBoxIcon.Information
                );
            }

            // Refreshes the folder counts after deletions, whether or not the worker failed.
            LoadNumberOfFilesLabels();
            lblNumberDuplicates.Text = string.Empty;
        }

        #region auxiliar methods

        private void LoadNumberOfFilesLabels() {
            folderContentUserControl.CalculateContent(folderBrowserUserControl.SelectedFolder, false);
        }
        #endregion
    }
}
