namespace CydaFen.Views.Basic {

    partial class ConvertHeicPhotos {

        private System.ComponentModel.IContainer components = null;
        private Custom.LabeledProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker bwConvertImages;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnConvert;
        private Shared.FolderContentUserControl folderContentUserControl;
        private Shared.FolderBrowserUserControl folderBrowserUserControl;
        private System.Windows.Forms.Label lblDescription;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertHeicPhotos));
            bwConvertImages = new System.ComponentModel.BackgroundWorker();
            panel1 = new System.Windows.Forms.Panel();
            folderContentUserControl = new Shared.FolderContentUserControl();
            btnConvert = new System.Windows.Forms.Button();
            lblDescription = new System.Windows.Forms.Label();
            folderBrowserUserControl = new Shared.FolderBrowserUserControl();
            progressBar = new Custom.LabeledProgressBar();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // bwConvertImages
            // 
            bwConvertImages.WorkerReportsProgress = true;
            bwConvertImages.DoWork += bwConvertImages_DoWork;
            bwConvertImages.ProgressChanged += bwConvertImages_ProgressChanged;
            bwConvertImages.RunWorkerCompleted += bwConvertImages_RunWorkerCompleted;
            // 
            // panel1
            // 
            panel1.Controls.Add(folderContentUserControl);
            panel1.Controls.Add(btnConvert);
            panel1.Controls.Add(lblDescription);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // folderContentUserControl
            // 
            folderContentUserControl.ImagesAmount = 0;
            resources.ApplyResources(folderContentUserControl, "folderContentUserControl");
            folderContentUserControl.Name = "folderContentUserControl";
            folderContentUserControl.VideosAmount = 0;
            // 
            // btnConvert
            // 
            resources.ApplyResources(btnConvert, "btnConvert");
            btnConvert.Name = "btnConvert";
            btnConvert.UseVisualStyleBackColor = true;
            btnConvert.Click += btnConvert_Click;
            // 
            // lblDescription
            // 
            resources.ApplyResources(lblDescription, "lblDescription");
            lblDescription.Name = "lblDescription";
            // 
            // folderBrowserUserControl
            // 
            resources.ApplyResources(folderBrowserUserControl, "folderBrowserUserControl");
            folderBrowserUserControl.Name = "folderBrowserUserControl";
            folderBrowserUserControl.SelectedFolder = null;
            // 
            // progressBar
            // 
            progressBar.CustomText = null;
            progressBar.DisplayStyle = Enums.ProgressBarDisplayText.Percentage;
            resources.ApplyResources(progressBar, "progressBar");
            progressBar.Name = "progressBar";
            // 
            // ConvertHeicPhotos
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(folderBrowserUserControl);
            Controls.Add(panel1);
            Controls.Add(progressBar);
            Icon = CydaFen.Properties.Resources.photorenamer;
            this.Name = "ConvertHeicPhotos";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
