namespace CydaFen.Views.Basic {

    partial class DuplicateFiles {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnFindDuplicates;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button btnRemoveDuplicates;
        private CydaFen.Views.Shared.FolderContentUserControl folderContentUserControl;
        private System.ComponentModel.BackgroundWorker bwFindDuplicates;
        private CydaFen.Views.Shared.FolderBrowserUserControl folderBrowserUserControl;
        private Custom.LabeledProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker bwRemoveDuplicates;
        private System.Windows.Forms.Label lblNumberDuplicates;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateFiles));
            btnFindDuplicates = new System.Windows.Forms.Button();
            txtInfo = new System.Windows.Forms.TextBox();
            btnRemoveDuplicates = new System.Windows.Forms.Button();
            bwFindDuplicates = new System.ComponentModel.BackgroundWorker();
            bwRemoveDuplicates = new System.ComponentModel.BackgroundWorker();
            lblNumberDuplicates = new System.Windows.Forms.Label();
            progressBar = new Custom.LabeledProgressBar();
            folderBrowserUserControl = new CydaFen.Views.Shared.FolderBrowserUserControl();
            folderContentUserControl = new CydaFen.Views.Shared.FolderContentUserControl();
            SuspendLayout();
            // 
            // btnFindDuplicates
            // 
            resources.ApplyResources(btnFindDuplicates, "btnFindDuplicates");
            btnFindDuplicates.Name = "btnFindDuplicates";
            btnFindDuplicates.UseVisualStyleBackColor = true;
            btnFindDuplicates.Click += btnFindDuplicates_Click;
            // 
            // txtInfo
            // 
            resources.ApplyResources(txtInfo, "txtInfo");
            txtInfo.Name = "txtInfo";
            txtInfo.ReadOnly = true;
            // 
            // btnRemoveDuplicates
            // 
            resources.ApplyResources(btnRemoveDuplicates, "btnRemoveDuplicates");
            btnRemoveDuplicates.Name = "btnRemoveDuplicates";
            btnRemoveDuplicates.UseVisualStyleBackColor = true;
            btnRemoveDuplicates.Click += btnRemoveDuplicates_Click;
            // 
            // bwFindDuplicates
            // 
            bwFindDuplicates.WorkerReportsProgress = true;
            bwFindDuplicates.DoWork += bwFindDuplicates_DoWork;
            bwFindDuplicates.ProgressChanged += bwFindDuplicates_ProgressChanged;
            bwFindDuplicates.RunWorkerCompleted += bwFindDuplicates_RunWorkerCompleted;
            // 
            // bwRemoveDuplicates
            // 
            bwRemoveDuplicates.WorkerReportsProgress = true;
            bwRemoveDuplicates.DoWork += bwRemoveDuplicates_DoWork;
            bwRemoveDuplicates.ProgressChanged += bwRemoveDuplicates_ProgressChanged;
            bwRemoveDuplicates.RunWorkerCompleted += bwRemoveDuplicates_RunWorkerCompleted;
            // 
            // lblNumberDuplicates
            // 
            resources.ApplyResources(lblNumberDuplicates, "lblNumberDuplicates");
            lblNumberDuplicates.Name = "lblNumberDuplicates";
            // 
            // progressBar
            // 
            resources.ApplyResources(progressBar, "progressBar");
            progressBar.CustomText = null;
            progressBar.DisplayStyle = Enums.ProgressBarDisplayText.Percentage;
            progressBar.Name = "progressBar";
            // 
            // folderBrowserUserControl
            // 
            resources.ApplyResources(folderBrowserUserControl, "folderBrowserUserControl");
            folderBrowserUserControl.Name = "folderBrowserUserControl";
            folderBrowserUserControl.SelectedFolder = null;
            // 
            // folderContentUserControl
            // 
            resources.ApplyResources(folderContentUserControl, "folderContentUserControl");
            folderContentUserControl.ImagesAmount = 0;
            folderContentUserControl.Name = "folderContentUserControl";
            folderContentUserControl.VideosAmount = 0;
            // 
            // DuplicateFiles
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lblNumberDuplicates);
            Controls.Add(progressBar);
            Controls.Add(folderBrowserUserControl);
            Controls.Add(folderContentUserControl);
            Controls.Add(btnRemoveDuplicates);
            Controls.Add(txtInfo);
            Controls.Add(btnFindDuplicates);
            Name = "DuplicateFiles";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
