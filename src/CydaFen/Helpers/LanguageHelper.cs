using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace CydaFen.Helpers
{
    public static class LanguageHelper
    {
        /// <summary>
        /// Makes lang the culture of this thread and of new threads, and applies the owning
        /// screen's resources of that culture to the controls, and to their children; the
        /// children of a user control take that control's own resources.
        /// </summary>
        public static void ChangeLanguageControls(Control.ControlCollection controls, string lang)
        {
            var culture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;

            var screen = controls.Owner.FindForm() ?? controls.Owner;
            var resources = new ComponentResourceManager(screen.GetType());
            resources.ApplyResources(screen, "$this", culture);
            ApplyResources(resources, controls, culture);
        }

        private static void ApplyResources(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name, culture);
                ApplyResources(control is UserControl ? new ComponentResourceManager(control.GetType()) : resources, control.Controls, culture);
            }
        }
    }
}
