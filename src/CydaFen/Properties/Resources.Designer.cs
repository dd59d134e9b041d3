using System.Drawing;
using System.Globalization;
using System.Resources;

namespace CydaFen.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager("CydaFen.Properties.Resources", typeof(Resources).Assembly);

        internal static Icon photorenamer => (Icon)ResourceManager.GetObject("photorenamer", CultureInfo.CurrentUICulture);
    }
}
