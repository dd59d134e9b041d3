using CydaFen.Views.Shared;
using System.ComponentModel;
using System.Reflection;

namespace CydaFen.Tests
{
    /// <summary>
    /// Reaches a screen's private controls and runs a worker's DoWork step on the test thread,
    /// so that no MessageBox of the completion step is shown.
    /// </summary>
    internal static class Screens
    {
        public static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        public static void SelectFolder(object screen, string folder)
        {
            Field<FolderBrowserUserControl>(screen, "folderBrowserUserControl").SelectedFolder = folder;
        }

        public static void DoWork(object screen, string step)
        {
            screen.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen, new object[] { null, new DoWorkEventArgs(null) });
        }
    }
}
