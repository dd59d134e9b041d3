using ImageMagick;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CydaFen.Tests
{
    public class ConvertHeicPhotosTests : IDisposable
    {
        private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.heic");
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly Form _screen = Program.CreateForm(new string[0]);

        public void Dispose()
        {
            _screen.Dispose();
            Directory.Delete(_folder, true);
        }

        private void Convert(string folder)
        {
            Screens.SelectFolder(_screen, folder);
            Screens.DoWork(_screen, "bwConvertImages_DoWork");
        }

        [Fact]
        public void ConvertWritesAJpegBesideEachHeicPhotoAndLeavesTheRest()
        {
            File.Copy(Sample, Path.Combine(_folder, "a.heic"));
            File.Copy(Sample, Path.Combine(_folder, "IMG_1.HEIC"));
            File.WriteAllText(Path.Combine(_folder, "notes.txt"), "text");

            Convert(_folder);

            var names = Array.ConvertAll(Directory.GetFiles(_folder), Path.GetFileName);
            Array.Sort(names, StringComparer.Ordinal);
            Assert.Equal(new[] { "IMG_1.HEIC", "a.heic", "a.jpg", "img_1.jpg", "notes.txt" }, names);
            foreach (var name in new[] { "a.jpg", "img_1.jpg" })
            {
                using (var image = new MagickImage(Path.Combine(_folder, name)))
                {
                    Assert.Equal(MagickFormat.Jpeg, image.Format);
                    Assert.Equal(16u, image.Width);
                    Assert.Equal(12u, image.Height);
                }
            }
            Assert.Equal("text", File.ReadAllText(Path.Combine(_folder, "notes.txt")));
        }

        [Fact]
        public void ConvertWritesBesideTheSourceInAFolderNamedAfterIt()
        {
            string folder = Directory.CreateDirectory(Path.Combine(_folder, "a.heic_files")).FullName;
            File.Copy(Sample, Path.Combine(folder, "a.heic"));

            Convert(folder);

            Assert.True(File.Exists(Path.Combine(folder, "a.jpg")));
        }

        [Fact]
        public void ConvertCannotBeClickedAgainWhileItRuns()
        {
            Screens.SelectFolder(_screen, _folder);

            Screens.Click(_screen, "btnConvert_Click");

            Assert.False(Screens.Field<Button>(_screen, "btnConvert").Enabled);
        }
    }
}
