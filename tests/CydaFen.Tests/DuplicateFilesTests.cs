using CydaFen.Views.Basic;
using CydaFen.Views.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CydaFen.Tests
{
    public class DuplicateFilesTests : IDisposable
    {
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly DuplicateFiles _screen = new DuplicateFiles();

        public DuplicateFilesTests()
        {
            File.WriteAllText(Path.Combine(_folder, "a.jpg"), "same bytes");
            File.WriteAllText(Path.Combine(_folder, "b.MP4"), "same bytes");
            File.WriteAllText(Path.Combine(_folder, "c.png"), "other bytes");
            Screens.SelectFolder(_screen, _folder);
        }

        public void Dispose()
        {
            _screen.Dispose();
            Directory.Delete(_folder, true);
        }

        private Dictionary<string, string> Find()
        {
            Screens.DoWork(_screen, "bwFindDuplicates_DoWork");
            return (Dictionary<string, string>)typeof(DuplicateFiles)
                .GetProperty("DuplicatedFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_screen);
        }

        [Fact]
        public void FindGroupsExactlyTheIdenticalFiles()
        {
            var content = Screens.Field<FolderContentUserControl>(_screen, "folderContentUserControl");
            Assert.Equal(2, content.ImagesAmount);
            Assert.Equal(1, content.VideosAmount);

            var hashes = Find();

            Assert.Equal(3, hashes.Count);
            Assert.Equal(hashes[Path.Combine(_folder, "a.jpg")], hashes[Path.Combine(_folder, "b.MP4")]);
            Assert.NotEqual(hashes[Path.Combine(_folder, "a.jpg")], hashes[Path.Combine(_folder, "c.png")]);
        }

        [Fact]
        public void RemoveKeepsTheLastPathOfEachGroupAndTheOtherFiles()
        {
            Find();
            Screens.DoWork(_screen, "bwRemoveDuplicates_DoWork");

            var left = Array.ConvertAll(Directory.GetFiles(_folder), Path.GetFileName);
            Array.Sort(left, StringComparer.Ordinal);
            Assert.Equal(new[] { "b.MP4", "c.png" }, left);
        }

        [Fact]
        public void RemoveCannotBeClickedWhileANewSearchRuns()
        {
            var remove = Screens.Field<Button>(_screen, "btnRemoveDuplicates");
            Find();
            Assert.True(remove.Enabled);

            Screens.Click(_screen, "btnFindDuplicates_Click");

            Assert.False(remove.Enabled);
        }
    }
}
