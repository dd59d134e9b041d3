using System;
using System.Windows.Forms;

namespace CydaFen.Views.Shared {
    /// <summary>
    /// Shows the chosen folder and lets the user pick another one.
    /// </summary>
    public partial class FolderBrowserUserControl : UserControl {
        public FolderBrowserUserControl() {
            InitializeComponent();
        }

        public event EventHandler FolderChanged;

        public string SelectedFolder {
            get { return txtFolder.Text.Length == 0 ? null : txtFolder.Text; }
            set {
                if (value == SelectedFolder) {
                    return;
                }
                txtFolder.Text = value;
                FolderChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e) {
            using (var dialog = new FolderBrowserDialog()) {
                dialog.SelectedPath = SelectedFolder ?? string.Empty;
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    SelectedFolder = dialog.SelectedPath;
                }
            }
        }
    }
}
