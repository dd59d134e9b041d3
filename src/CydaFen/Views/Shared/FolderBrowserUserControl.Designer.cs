namespace CydaFen.Views.Shared {

    partial class FolderBrowserUserControl {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnBrowse;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowserUserControl));
            txtFolder = new System.Windows.Forms.TextBox();
            btnBrowse = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // txtFolder
            // 
            txtFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFolder.Location = new System.Drawing.Point(0, 4);
            txtFolder.Name = "txtFolder";
            txtFolder.ReadOnly = true;
            txtFolder.Size = new System.Drawing.Size(400, 23);
            txtFolder.TabIndex = 0;
            // 
            // btnBrowse
            // 
            resources.ApplyResources(btnBrowse, "btnBrowse");
            btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBrowse.Location = new System.Drawing.Point(406, 2);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(44, 27);
            btnBrowse.TabIndex = 1;
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += btnBrowse_Click;
            // 
            // FolderBrowserUserControl
            // 
            Controls.Add(btnBrowse);
            Controls.Add(txtFolder);
            Name = "FolderBrowserUserControl";
            Size = new System.Drawing.Size(450, 32);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
