namespace CydaFen.Views.Shared {

    partial class FolderContentUserControl {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.Label lblVideos;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lblImages = new System.Windows.Forms.Label();
            lblVideos = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lblImages
            // 
            lblImages.Location = new System.Drawing.Point(0, 4);
            lblImages.Name = "lblImages";
            lblImages.Size = new System.Drawing.Size(140, 20);
            lblImages.TabIndex = 0;
            // 
            // lblVideos
            // 
            lblVideos.Location = new System.Drawing.Point(150, 4);
            lblVideos.Name = "lblVideos";
            lblVideos.Size = new System.Drawing.Size(140, 20);
            lblVideos.TabIndex = 1;
            // 
            // FolderContentUserControl
            // 
            Controls.Add(lblVideos);
            Controls.Add(lblImages);
            Name = "FolderContentUserControl";
            Size = new System.Drawing.Size(290, 28);
            ResumeLayout(false);
        }
    }
}
