using CydaFen.Views.Shared;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The screens share libgdiplus and Pango, which crash when two tests draw at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydaFen.Tests
{
    /// <summary>
    /// Reaches a screen's private controls and runs a worker's DoWork step alone, so that no
    /// MessageBox of the completion step is shown; a step that stops on a MessageBox fails.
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

        /// <summary>
        /// Runs a click handler as the screen's own thread does, under its WindowsFormsSynchronizationContext;
        /// the test runs no message loop, so a worker that the click starts never reaches its completion step.
        /// </summary>
        public static void Click(object screen, string handler)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            screen.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        public static void DoWork(object screen, string step)
        {
            var work = Task.Run(() => screen.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen, new object[] { null, new DoWorkEventArgs(null) }));
            Assert.True(work.Wait(TimeSpan.FromMinutes(1)), step + " is waiting on a message box");
        }
    }
}
