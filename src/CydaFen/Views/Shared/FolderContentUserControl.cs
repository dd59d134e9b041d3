using CydaFen.Helpers;
using System.Linq;
using System.Windows.Forms;

namespace CydaFen.Views.Shared {
    /// <summary>
    /// Shows how many images and videos a folder holds.
    /// </summary>
    public partial class FolderContentUserControl : UserControl {
        private int _imagesAmount;
        private int _videosAmount;

        public FolderContentUserControl() {
            InitializeComponent();
        }

        public int ImagesAmount {
            get { return _imagesAmount; }
            set {
                _imagesAmount = value;
                lblImagesAmount.Text = value.ToString();
            }
        }

        public int VideosAmount {
            get { return _videosAmount; }
            set {
                _videosAmount = value;
                lblVideosAmount.Text = value.ToString();
            }
        }

        public void CalculateContent(string folder, bool includeSubfolders) {
            var files = FileHelper.GetMultimediaFiles(folder, includeSubfolders);
            ImagesAmount = files.Count(FileHelper.IsImageFile);
            VideosAmount = files.Count(FileHelper.IsVideoFile);
        }
    }
}
