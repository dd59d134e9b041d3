using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CydaFen.Helpers
{
    /// <summary>
    /// Tells photos and videos apart by their extension, in any case.
    /// </summary>
    public static class FileHelper
    {
        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff", ".heic" };
        private static readonly string[] VideoExtensions = { ".mp4", ".mov", ".avi", ".mkv", ".wmv", ".mpg", ".mpeg", ".3gp", ".m4v" };

        public static bool IsHeicImageFile(string path)
        {
            return HasExtension(path, ".heic");
        }

        public static bool IsImageFile(string path)
        {
            return HasExtension(path, ImageExtensions);
        }

        public static bool IsVideoFile(string path)
        {
            return HasExtension(path, VideoExtensions);
        }

        public static bool IsMultimediaFile(string path)
        {
            return IsImageFile(path) || IsVideoFile(path);
        }

        /// <summary>
        /// The photos and videos of the folder, and of its subfolders when includeSubfolders is set.
        /// </summary>
        public static IEnumerable<string> GetMultimediaFiles(string folder, bool includeSubfolders)
        {
            var option = includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            return Directory.GetFiles(folder, "*", option).Where(IsMultimediaFile).ToList();
        }

        private static bool HasExtension(string path, params string[] extensions)
        {
            return extensions.Contains(Path.GetExtension(path), StringComparer.OrdinalIgnoreCase);
        }
    }
}
