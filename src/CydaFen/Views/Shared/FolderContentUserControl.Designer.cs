namespace CydaFen.Views.Shared {

    partial class FolderContentUserControl {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.Label lblImagesAmount;
        private System.Windows.Forms.Label lblVideos;
        private System.Windows.Forms.Label lblVideosAmount;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderContentUserControl));
            lblImages = new System.Windows.Forms.Label();
            lblImagesAmount = new System.Windows.Forms.Label();
            lblVideos = new System.Windows.Forms.Label();
            lblVideosAmount = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lblImages
            // 
            resources.ApplyResources(lblImages, "lblImages");
            lblImages.Location = new System.Drawing.Point(0, 4);
            lblImages.Name = "lblImages";
            lblImages.Size = new System.Drawing.Size(70, 20);
            // 
            // lblImagesAmount
            // 
            lblImagesAmount.Location = new System.Drawing.Point(70, 4);
            lblImagesAmount.Name = "lblImagesAmount";
            lblImagesAmount.Size = new System.Drawing.Size(60, 20);
            // 
            // lblVideos
            // 
            resources.ApplyResources(lblVideos, "lblVideos");
            lblVideos.Location = new System.Drawing.Point(150, 4);
            lblVideos.Name = "lblVideos";
            lblVideos.Size = new System.Drawing.Size(70, 20);
            // 
            // lblVideosAmount
            // 
            lblVideosAmount.Location = new System.Drawing.Point(220, 4);
            lblVideosAmount.Name = "lblVideosAmount";
            lblVideosAmount.Size = new System.Drawing.Size(60, 20);
            // 
            // FolderContentUserControl
            // 
            Controls.Add(lblVideosAmount);
            Controls.Add(lblVideos);
            Controls.Add(lblImagesAmount);
            Controls.Add(lblImages);
            Name = "FolderContentUserControl";
            Size = new System.Drawing.Size(290, 28);
            ResumeLayout(false);
        }
    }
}
