/*
 * Converts every HEIC image in the chosen folder to a JPEG written beside it, on a background
 * worker so the form stays responsive. The folder browser's change event refreshes the content
 * counts. The convert button checks that a folder is selected, disables itself and starts the
 * worker. The worker converts files one by one and reports an integer percentage, which the
 * progress handler copies into the bar. The completion handler re-enables the button and shows
 * either the error or a success message; a file that fails is logged and announced, and the loop
 * moves on to the next file.
 */
using ImageMagick;
using CydaFen.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CydaFen.Views.Basic {
    public partial class ConvertHeicPhotos : CydaFen.Interfaces.LocalizableForm, CydaFen.Interfaces.IPhotoToolsForm {
        private readonly MetadataHelper _metadataHelper;

        public ConvertHeicPhotos() {
            InitializeComponent();
            _metadataHelper = new MetadataHelper();
            folderBrowserUserControl.FolderChanged += FolderBrowserUserControl_FolderChanged;
        }

        private void FolderBrowserUserControl_FolderChanged(object sender, EventArgs e) {
            LoadNumberOfFilesLabels();
        }

        private void bwConvertImages_DoWork(object sender, DoWorkEventArgs e) {
            var files = GetDirectoryFiles(folderBrowserUserControl.SelectedFolder);
            int i = 0;
            // Count enumerates the filtered sequence once and the foreach enumerates it again, so
            // the HEIC filter runs twice per file; with no matching files the loop never runs, so
            // the percentage division never sees zero.
            int amount = files.Count();

            foreach (var file in files) {
                i++;
                try {
                    using (var image = new MagickImage(file)) {
                        // Lowercasing first lets .HEIC match too, so IMG_0001.HEIC becomes
                        // img_0001.jpg; the whole output name ends up lowercase.
                        string newName = new FileInfo(file).Name.ToLower().Replace(".heic", ".jpg");

                        // The output format follows the ".jpg" extension of the target path,
                        // which is the source file's own folder.
                        image.Write(Path.Combine(Path.GetDirectoryName(file), newName));
                    }
                }
                catch (Exception ex) {
                    Logger.Error("Error Converting Image {0}/{1}", i, amount);
                    Logger.Error<Exception>("Error Exception", ex);
                    MessageBox.Show(
                        string.Format(this.LocalResourceManager.GetString("bwConvertImages_DoWork_ConvertFileError_Text", System.Globalization.CultureInfo.CurrentCulture), file),
                        this.LocalResourceManager.GetString("bwConvertImages_DoWork_ConvertFileError_Title", System.Globalization.CultureInfo.CurrentCulture),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning
                    );
                }

                // Integer division rounds down: with 3 files the bar moves to 33, 66 and 100, and
                // progress is reported for failed files as well.
                bwConvertImages.ReportProgress(i * 100 / amount);
            }
        }

        private void bwConvertImages_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            progressBar.Value = e.ProgressPercentage;
        }

        private void bwConvertImages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Re-enabled before the error check, so the button comes back on both paths.
            btnConvert.Enabled = true;
            if (e.Error != null) {
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(
                this.LocalResourceManager.GetString("bwConvertImages_RunWorkerCompleted_Success_Text", System.Globalization.CultureInfo.CurrentCulture),
                this.LocalResourceManager.GetString("bwConvertImages_RunWorkerCompleted_Success_Title", System.Globalization.CultureInfo.CurrentCulture),
                MessageBoxButtons.OK, MessageBoxIcon.Information
            );
        }

        private void LoadNumberOfFilesLabels() {
            folderContentUserControl.CalculateContent(folderBrowserUserControl.SelectedFolder, false);
        }

        private void btnConvert_Click(object sender, EventArgs e) {
            progressBar.Value = 0;

            if (string.IsNullOrEmpty(folderBrowserUserControl.SelectedFolder)) {
                MessageBox.Show(
                    this.LocalResourceManager.GetString("ConvertHeicPhotos_btnConvert_Click_FolderNotSelected_Text", System.Globalization.CultureInfo.CurrentCulture),
                    this.LocalResourceManager.GetString("ConvertHeicPhotos_btnConvert_Click_FolderNotSelected_Title", System.Globalization.CultureInfo.CurrentCulture),
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
                return;
            }

            // Disabling the button prevents a second RunWorkerAsync while the worker is busy,
            // which BackgroundWorker rejects with an exception.
            btnConvert.Enabled = false;
            bwConvertImages.RunWorkerAsync();
        }

        private IEnumerable<string> GetDirectoryFiles(string directoryPath) {
            return Directory.GetFiles(directoryPath).Where(p => FileHelper.IsHeicImageFile(p));
        }

        public void ChangeLanguage(string lang) {
            LanguageHelper.ChangeLanguageControls(this.Controls, lang);
        }
    }
}
